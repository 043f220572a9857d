/*
 * Presenter for a third-party single payment. GetPaymentInfosHandler builds the call that fetches
 * the payment by reference. ReceivedPaymentData stores the payment data and the provider infos,
 * checks that both are present, and then either validates a specific request or marks data as
 * loaded. The debit account lives on the payment data, and setting it toggles the view action.
 */
using static core2.comcore;
using core2;

internal class SinglePaymentPage : PaymentHandlerBase<IActionToggleView, wsOBGetSinglePaymentIn, wsOBGetSinglePaymentOut>, IPaymentPage, ITppOperation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IContextualAuthenticationC, IWeakAuthentificationC
{
	public PaymentData PaymentData { get; protected set; }

	public SinglePaymentPage(IViewPresenter pMVP, bool pIsSpecific, OpenBankResponseHandler pContext) : base(pMVP, pIsSpecific, pContext)
	{ }

	public override ServiceCallBuilder<wsOBGetSinglePaymentIn, wsOBGetSinglePaymentOut> GetPaymentInfosHandler()
	{
		return CreateServiceCall<wsOBGetSinglePaymentIn, wsOBGetSinglePaymentOut>()
		.SetStartAction((pScSvc, pHandScCo) =>
		{
			smobile.comcore.wsOBGetSinglePayment(pScSvc, this.PaymentReference, pHandScCo);
		})
		.SetSuccessHandler(ReceivedPaymentData)
		.SetBusinessErrorsHandler((pErrors) =>
		{
			this.ReportBusinessError(pErrors);
		})
		.SetErrorHandler((pMessage) =>
		{
			this.HandleFailure(pMessage);
		}, true);
	}

	protected override void ReceivedPaymentData(wsOBGetSinglePaymentIn pRequest, wsOBGetSinglePaymentOut pResponse)
	{
		this.PaymentData = pResponse.paymentData;
		this.TppInfos = pResponse.tppInfos;

		// Both fields are assigned before this check. If either is null, HandleFailure is called
		// with a string-table message, and neither Validate nor SetDataLoaded runs.
		if (this.PaymentData == null || TppInfos is null)
		{
			this.HandleFailure(StringTable.GetString(39949));
			return;
		}

		// A specific request goes straight to Validate and never calls SetDataLoaded.
		if (this.IsSpecificRequest)
		{
			this.Validate();
			return;
		}
		this.SetDataLoaded();
	}

	public override string GetOperationHeader()
	{
		// Needs TppInfos, which the check above guarantees once data has loaded.
		return TranslationExtensions.TranslateFormat(StringTable.GetString(40051), StringTable.GetString(40008), TppInfos.tppName);
	}

	public override void SetAccountToDebit(Account account)
	{
		this.PaymentData.account = account;
		// The action is enabled only while an account is chosen; passing null disables it.
		View.EnableAction(account != null);
	}

	public override Account GetAccountToDebit()
	{
		return this.PaymentData.account;
	}
}
