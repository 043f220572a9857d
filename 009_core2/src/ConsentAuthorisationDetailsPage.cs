/*
 * Base for consent detail screens. The constructor keeps a consent ID and type. On Init, one
 * service call fetches the details for that ID, and the success handler stores the returned
 * consent in Consent and marks the data loaded. No business-error handler is set for this call.
 */
using core2;

abstract class ConsentAuthorisationDetailsPage : ScreenBase3<IConsentDetailsView>, IConsentDetailsPresenter, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
	private readonly ID _consentId; public ConsentType ConsentType { get; private set; } public ConsentAutItem Consent { get; private set; }

	public ConsentAuthorisationDetailsPage(ID pIdResultAccount, ConsentType pResutConsentType, IViewPresenter pIFragmentBase) : base(pIFragmentBase)
	{
		// The stored ID is the only input to the details call.
		_consentId = pIdResultAccount; ConsentType = pResutConsentType;
	}

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsOBGetConsentAuthorisationDetailsIn, wsOBGetConsentAuthorisationDetailsOut>()
			.SetStartAction(CallConsentDetails)
			.SetSuccessHandler(OnDetailsLoaded)
			.SetBusinessErrorsHandler(null)
			.Run();
	}

	private void OnDetailsLoaded(wsOBGetConsentAuthorisationDetailsIn pPostContent, wsOBGetConsentAuthorisationDetailsOut pAPIResult)
	{
		// Consent stays null until this handler has run, so readers should wait for the loaded
		// state.
		Consent = pAPIResult.consent;
		SetDataLoaded();
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePSD2ConsentAuthDetails, Navigation.Source, null);
	}

	private void CallConsentDetails(ServiceContext pServiceContext, comcore.comcoreResultHandler<wsOBGetConsentAuthorisationDetailsIn, wsOBGetConsentAuthorisationDetailsOut> pResult)
	{
		smobile.comcore.wsOBGetConsentAuthorisationDetails(pServiceContext, _consentId, pResult);
	}
}
