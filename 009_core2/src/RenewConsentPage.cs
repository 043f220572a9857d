using core2;
using static core2.comcore;

/// <summary>
/// View associated to the re-new Psd2 consent.
/// </summary>
internal partial class RenewConsentPage : FeedbackScreenBase
{
	private ID tpp;

	public RenewConsentPage(IViewPresenter pVC, ID pTpp) : base(pVC) {
		tpp = pTpp;
	}

	public override void Init() {
		// Run is used with no retry count and no explicit error handler, unlike the payment
		// validation.
		CreateServiceCall<wsTPPReNewConsentIn, wsTPPReNewConsentOut>()
			.SetStartAction(LoadConsentRefresh)
			.SetSuccessHandler(LoadSucceed)
			.SetBusinessErrorsHandler(ShowBusinessErrors)
			.Run();
	}

	/// <summary>
	/// As for a new consent, the redirect HTML reaches the view through Title before the data is
	/// marked loaded.
	/// </summary>
	private void LoadSucceed(wsTPPReNewConsentIn pRequest, wsTPPReNewConsentOut pResponse) {
		Title = pResponse.redirectHtml;
		SetDataLoaded();
	}

	protected override void CreateNavigationEvent() {
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePSD2ConsentRenew, Navigation.Source, null);
	}

	private void LoadConsentRefresh(ServiceContext pContext, comcoreResultHandler<wsTPPReNewConsentIn, wsTPPReNewConsentOut> pHandler) {
		// tpp is the identifier given at construction and is sent unchanged on every run.
		smobile.comcore.wsTPPReNewConsent(pContext, tpp, pHandler);
	}
}
