/*
 * Consent edit page for the communication flag. Init reuses consent data passed to the
 * constructor, or fetches it from the GDPR consent service when none was given.
 * HasToggleValueChanged compares a toggle value with the loaded GDRPCommunicationActiv flag.
 */
using System;
using core2;

internal class CommunicationConsentPage : GdprConsentPageBase
{
	internal CommunicationConsentPage(IConsentView view)
		: base(view, null)
	{
	}

	internal CommunicationConsentPage(IConsentView view, wsGetGDPRConsentDataOut consentData)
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
		// ConsentData must already be set, either by the constructor or by OnConsentLoaded.
		return ConsentData.GDRPCommunicationActiv != newValue;
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeGDPRCommunication, Navigation.Source, null);
	}
}
