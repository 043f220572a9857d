using core2;
using core2.comcore;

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

	protected override void CreateNavigationEvent() {
		smobile.NavigationDispatcher.b(NavigationEvent.invokePSD2ConsentRenew, Navigation.l, null);
	}

	private void LoadConsentRefresh(ServiceContext pContext, comcoreResultHandler<wsTPPReNewConsentIn, wsTPPReNewConsentOut> pHandler) {
		// tpp is the identifier given at construction and is sent unchanged on every run.
		smobile.comcore.wsTPPReNewConsent(pContext, tpp, pHandler);
	}
}
