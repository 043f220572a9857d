/*
 * Presents an open-banking consent request. Init fetches the request using the page type,
 * reference, payment id and language taken from the response context, then stores it and marks
 * data as loaded. The user toggles products, and the action is enabled only while at least one is
 * active. SubmitProducts sends the ids of the active products and, on success, routes to a success
 * screen that lists their labels. Business errors and transport failures both route to the failure
 * screen, and only a transport failure also blocks the view controller.
 */
using System.Linq;
using System.Text.RegularExpressions;
using core2;
using static core2.comcore;

internal partial class ConsentRequestPage : ScreenBase3<IActionSwitchView>, IConsentPage, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IContextualAuthenticationC
{
	public const int MaxAttempts = 2;

	public bool HasActiveProducts { get; private set; }

	public wsOBGetConsentRequestOut ConsentRequest { get; private set; }

	public OpenBankPageTypeEnum PageType { get; private set; }

	public string Reference { get; private set; }

	public string PaymentId { get; private set; }

	public string Language { get; set; }

	public bool HasVerifiedContext { get; set; }

	public bool IsSpecificAccount { get; private set; }

	public ConsentRequestPage(IViewPresenter pMVP, OpenBankPageTypeEnum pType, OpenBankResponseHandler pContext) : base(pMVP)
	{
		Reference = pContext.Reference;
		PaymentId = pContext.PaymentId;
		IsSpecificAccount = pContext.OpenBankResponse.IsSpecific;
		Language = pContext.TokenValue;

		base.Navigation.ApplyRedirection(pContext);

		PageType = pType;
		if (pType == OpenBankPageTypeEnum.PAGE_AISP_PROCESSING)
		{
			// Computed only for AISP processing pages and false when there is no event router. For
			// other page types it stays false unless set through its public setter.
			HasVerifiedContext = smobile.eventRouter != null && smobile.eventRouter.HasAcceptedOffer(pContext.OpenBankResponse);
		}
	}

	/// <summary>
	/// Loads the consent request; the view lists its products once it is held.
	/// </summary>
	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsOBGetConsentRequestIn, wsOBGetConsentRequestOut>()
		.SetStartAction(GetConsentRequest)
		.SetSuccessHandler((pReqIn, pResOut) =>
		 {
			 // ConsentRequest stays null until this handler runs, and GetPageTitle, ToggleProduct
			 // and SubmitProducts all dereference it.
			 this.ConsentRequest = pResOut;
			 SetDataLoaded();
		 })
		.SetBusinessErrorsHandler(this.OnSubmitError)
		.Run();
	}

	public string GetPageTitle()
	{
		if (this.PageType == OpenBankPageTypeEnum.PAGE_PIISP_CONSENT)
		{
			return TranslationExtensions.TranslateFormat(StringTable.GetString(40885), StringTable.GetString(40852), this.ConsentRequest.tppInfos.tppName);
		}
		else
		{
			return TranslationExtensions.TranslateFormat(StringTable.GetString(40856), StringTable.GetString(40852), this.ConsentRequest.tppInfos.tppName);
		}
	}

	public string GetFooterText()
	{
		if (this.PageType == OpenBankPageTypeEnum.PAGE_PIISP_CONSENT)
		{
			return TranslationExtensions.Translate(StringTable.GetString(40901), Dict.Main);
		}
		else
		{
			return TranslationExtensions.Translate(StringTable.GetString(39978), Dict.Main);
		}
	}

	public bool ToggleProduct(OpenBankProduct pAccount)
	{
		pAccount.active = !pAccount.active;
		// Recomputed over every account rather than tracked as a count. Example: with two accounts
		// and only one active, toggling that one off makes Any false, so EnableAction(false)
		// disables the action.
		HasActiveProducts = this.ConsentRequest.openBankAccounts.Any(acc => acc.active);
		View.EnableAction(HasActiveProducts);
		return pAccount.active;
	}

	public void SubmitProducts()
	{
		var selectedAccounts = this.ConsentRequest.openBankAccounts.Where(acc => acc.active);
		// With no active product, SubmitProducts returns without calling the service or showing
		// any screen.
		if (selectedAccounts == null || selectedAccounts.Count() == 0)
		{
			return;
		}

		// Where is lazy, so ToArray fixes the ids and labels at submit time; later toggles cannot
		// change what is sent or shown. Each label has the matches of a string-table regex pattern
		// removed.
		ID[] reqIds = selectedAccounts.Select(acc => acc.id).ToArray();
		string[] labels = selectedAccounts.Select(acc => Regex.Replace(acc.label, StringTable.GetString(39944), "")).ToArray();

		CreateServiceCall<wsOBHandleProductsForConsentIn, wsOBHandleProductsForConsentOut>()
		.SetStartAction((pScSvc, pComHand) =>
		 {
			 smobile.comcore.wsOBHandleProductsForConsent(pScSvc, reqIds, pComHand);
		 })
		.SetSuccessHandler((pReqIn, pResOut) =>
		 {
			 this.OnProductsSubmitted(labels);
		 })
		 .SetBusinessErrorsHandler((pErrors) =>
		 {
			 this.OnSubmitError(pErrors);
		 })
		 .SetErrorHandler((pMessage) =>
		 {
			 this.OnSubmitFailed(pMessage);
		 }, true)
		.Start(2);
	}

	public void Cancel()
	{
		base.Navigation.Route.Leave();
	}

	void OnSubmitFailed(string pMessage)
	{
		// Only transport failures block the view controller before showing the failure screen;
		// business errors go straight to it.
		ViewController.Block();
		base.Navigation.Route.ShowFailure(this.GetVC(), null);
	}

	void OnSubmitError(wsBusinessError[] pErrors)
	{
		base.Navigation.Route.ShowFailure(this.GetVC(), null);
	}

	/// <summary>
	/// The accounts given to the consent are listed in the success message.
	/// </summary>
	void OnProductsSubmitted(string[] pLabels)
	{
		// Each submitted label appears on its own line of the success message.
		base.Navigation.Route.ShowSuccess(this.GetVC(), null, string.Join(System.Environment.NewLine, pLabels));
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeOBConsentRequest, base.Navigation.Source, null);
	}

	private void GetConsentRequest(ServiceContext pScSvc, comcoreResultHandler<wsOBGetConsentRequestIn, wsOBGetConsentRequestOut> pComHand)
	{
		smobile.comcore.wsOBGetConsentRequest(pScSvc, PageType, Reference, PaymentId, Language, pComHand);
	}
}
