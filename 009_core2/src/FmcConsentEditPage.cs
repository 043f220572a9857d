/*
 * Consent edit page for the PFM categorisation flag. Init reuses consent data passed in or fetches
 * it, and HasToggleValueChanged compares a value against GDPRPfmCategorisationActiv. A successful
 * save also writes the new value into the convention's PFM opt-in before the shared save handling
 * runs.
 */
using System;
using core2;

internal class FmcConsentEditPage : GdprConsentPageBase
{
	internal FmcConsentEditPage(IConsentView view)
		: base(view, null)
	{
	}

	internal FmcConsentEditPage(IConsentView view, wsGetGDPRConsentDataOut consentData)
		: base(view, consentData)
	{
		ConsentData = consentData;
	}

	public override void Init()
	{
		base.Init();
		if (ConsentData != null)
		{
			SetDataLoaded();
			return;
		}
		CreateServiceCall<wsGetGDPRConsentDataIn, wsGetGDPRConsentDataOut>().SetStartAction(smobile.comcore.wsGetGDPRConsentData).SetSuccessHandler(OnConsentLoaded).SetBusinessErrorsHandler(null)
			.Run();
	}

	public void OnConsentLoaded(wsGetGDPRConsentDataIn request, wsGetGDPRConsentDataOut response)
	{
		ConsentData = response;
		SetDataLoaded();
	}

	public override bool HasToggleValueChanged(bool newValue)
	{
		return ConsentData.GDPRPfmCategorisationActiv != newValue;
	}

	protected override void OnSaveSuccess(wsSetGDPRConsentDataIn request, wsSetGDPRConsentDataOut response)
	{
		// The cached opt-in is updated before the base handler, so it already holds the saved
		// value when the close request is dispatched.
		smobile.eventRouter.GetConventionInfo().pfmConventionInformation.isOptIn = request.Activate;
		base.OnSaveSuccess(request, response);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeGDPPRfmCategorisation, Navigation.Source, null);
	}
}
