using System;
using core2;

/// <summary>
/// Edits the communication consent in the same way as the PFM page, fetching the data when none is
/// preloaded.
/// </summary>
internal class CommunicationConsentPage : GdprConsentPageBase
{
	internal CommunicationConsentPage(ny view)
		: base(view, null)
	{
	}

	internal CommunicationConsentPage(ny view, wsGetGDPRConsentDataOut consentData)
		: base(view, consentData)
	{
		ConsentData = consentData;
	}

	public override void Init()
	{
		base.Init();
		// Preloaded data skips the service call.
		if (ConsentData != null)
		{
			SetDataLoaded();
			return;
		}
		CreateServiceCall<wsGetGDPRConsentDataIn, wsGetGDPRConsentDataOut>().a((Action<ServiceContext, comcore.comcoreResultHandler<wsGetGDPRConsentDataIn, wsGetGDPRConsentDataOut>>)smobile.comcore.wsGetGDPRConsentData).c((Action<wsGetGDPRConsentDataIn, wsGetGDPRConsentDataOut>)OnConsentLoaded).e(null)
			.h();
	}

	public void OnConsentLoaded(wsGetGDPRConsentDataIn request, wsGetGDPRConsentDataOut response)
	{
		ConsentData = response;
		SetDataLoaded();
	}

	public override bool HasToggleValueChanged(bool newValue)
	{
		// Needs ConsentData, so it must not be called before loading ends.
		return ConsentData.GDRPCommunicationActiv != newValue;
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.b(NavigationEvent.invokeGDPRCommunication, Navigation.l, null);
	}
}
