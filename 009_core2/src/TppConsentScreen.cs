/*
 * Asks the service to create an account-access consent for a chosen bank and keeps the returned
 * redirect HTML as the screen's title once loaded.
 */
using core2;
using System;

internal class TppConsentScreen : FeedbackScreenBase
{
	/// <summary>
	/// Reuses feedback-screen fields: DetailText carries the bank code sent to the service,
	/// ButtonLabel the bank name logged with navigation.
	/// </summary>
	public TppConsentScreen(IViewPresenter pVC, string pBankCode, string pBankName, PanelState pStep) : base(pVC)
	{
		DetailText = pBankCode;
		ButtonLabel = pBankName;
		Content = pStep;
	}

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsTPPCreateConsentIn, wsTPPCreateConsentOut>().SetStartAction(CreateConsent).SetSuccessHandler(OnConsentCreated)
			.SetBusinessErrorsHandler(ShowBusinessErrors)
			.Run();
	}

	private void OnConsentCreated(wsTPPCreateConsentIn request, wsTPPCreateConsentOut response)
	{
		base.Title = response.redirectHtml;
		SetDataLoaded();
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationWithProperties(NavigationEvent.AggregAccChooseBank, Navigation.Source, new Tuple<EventProperty, string>(EventProperty.bank, ButtonLabel));
	}

	private void CreateConsent(ServiceContext context, comcore.comcoreResultHandler<wsTPPCreateConsentIn, wsTPPCreateConsentOut> handler)
	{
		smobile.comcore.wsTPPCreateConsent(context, DetailText, ConsentActionEnum.GET_ACCOUNTS, null, handler);
	}
}
