/*
 * Presenter for a third-party recurring payment. GetPaymentInfosHandler builds the call that
 * fetches the payment by reference. Business errors and failures are sent to the base class
 * reporting methods. ReceivedPaymentData stores the payment and the provider infos, and the debit
 * account is read and written through the payment's ordering customer account.
 */
using static core2.comcore;
using core2;

internal class RecurringPaymentPage : PaymentHandlerBase<IActionControlView, wsOBGetRecurringPaymentIn, wsOBGetRecurringPaymentOut>, IRecurringPage, ITppOperation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IContextualAuthenticationC, IStrongAuthentificationC
{
	public Orpe RecurringPayment { get; protected set; }

	public RecurringPaymentPage(IViewPresenter pMVP, bool pIsSpecific, OpenBankResponseHandler pContext) : base(pMVP, pIsSpecific, pContext)
	{ }

	public override ServiceCallBuilder<wsOBGetRecurringPaymentIn, wsOBGetRecurringPaymentOut> GetPaymentInfosHandler()
	{
		return CreateServiceCall<wsOBGetRecurringPaymentIn, wsOBGetRecurringPaymentOut>()
		.SetStartAction((pScSvc, pHandScCo) =>
		{
			smobile.comcore.wsOBGetRecurringPayment(pScSvc, this.PaymentReference, pHandScCo);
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

	protected override void ReceivedPaymentData(wsOBGetRecurringPaymentIn pRequest, wsOBGetRecurringPaymentOut pResponse)
	{
		// Unlike the single-payment page, the response is stored without a null check. A later
		// GetOperationHeader or debit-account call therefore dereferences whatever arrived.
		this.RecurringPayment = pResponse.recurringPayment;
		this.TppInfos = pResponse.tppInfos;

		// A specific request is validated at once, so SetDataLoaded is skipped for it.
		if (this.IsSpecificRequest)
		{
			this.Validate();
			return;
		}
		this.SetDataLoaded();
	}

	public override string GetOperationHeader()
	{
		// Needs TppInfos, which is set only after a successful fetch.
		return TranslationExtensions.TranslateFormat(StringTable.GetString(40118), StringTable.GetString(40083), TppInfos.tppName);
	}

	public override void SetAccountToDebit(Account account)
	{
		this.RecurringPayment.orderingCustomerAccount = account;
		// The action is enabled only while an account is set, so passing null disables it.
		View.EnableAction(account != null);
	}

	public override Account GetAccountToDebit()
	{
		return this.RecurringPayment.orderingCustomerAccount;
	}
}
