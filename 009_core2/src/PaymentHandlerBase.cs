/*
 * Validates an open bank payment. The constructor copies the payment id and token from the
 * redirection context, and Validate sends them with the debit account chosen by the subclass. A
 * success response hands its token and message to the route's success path. Other outcomes end on
 * the route's failure path, except two business error codes, which force a strong authentication
 * with Validate as its action.
 */
using System.Linq;
using core2;
using static core2.comcore;

/// <summary>
/// Base of the view-controller managing the open bank payment.
/// 
/// Duty:
/// 	- create navigation event
/// 	- validate payment
/// </summary>
internal abstract partial class PaymentHandlerBase<X, Q, R> : ScreenBase3<X>, ITppOperation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IContextualAuthenticationC
	where X : IViewPresenter
	where Q : wsRequest
	where R : wsResponse {
	#region constants
	public const int DefaultRetryCount = 2, RetryCount = 3;
	#endregion

	public abstract string GetOperationHeader();
	public abstract ServiceCallBuilder<Q, R> GetPaymentInfosHandler();
	public abstract void SetAccountToDebit(Account account);
	public abstract Account GetAccountToDebit();
	protected abstract void ReceivedPaymentData(Q pRequest, R pResponse);

	#region public getters/setters
	/// <summary>
	/// Information related to the TPP.
	/// </summary>
	public TppInfos TppInfos { get; protected set; }
	public string PaymentReference { get; set; }
	public string ConsentToken { get; set; }
	public bool HasVerifiedContext { get; set; }
	public bool IsSpecificRequest { get; private set; }
	#endregion

	/// <summary>
	/// PaymentReference and ConsentToken take pContext.PaymentId and TokenValue and stay null when
	/// the context holds none.
	/// </summary>
	protected PaymentHandlerBase(IViewPresenter pVC, bool pIsSpecific, OpenBankResponseHandler pContext) : base(pVC) {
		IsSpecificRequest = pIsSpecific;
		this.PaymentReference = pContext.PaymentId;
		this.ConsentToken = pContext.TokenValue;

		//Consent relative informations.
		Navigation.ApplyRedirection(pContext);
	}

	/// <summary>
	/// Launches payment validation.
	/// </summary>
	public void Validate() {
		CreateServiceCall<wsOBHandlePaymentIn, wsOBHandlePaymentOut>()
		.SetStartAction(LoadPayment)
		.SetSuccessHandler((request, response) => {
			if (response.isSuccess) {
				Navigation.Route.ShowSuccess(GetVC(), response.response_token_OK, response.responseMessage);
			} else {
				//Error case.
				Navigation.Route.ShowFailure(GetVC(), null);
			}
		})
		.SetBusinessErrorsHandler(errors => {
			// Only the first business error is examined. A null or empty list gives null, which
			// IsExpectedError rejects, so null goes on to GetPaymentError.
			wsBusinessError error = errors?.FirstOrDefault();
			if (IsExpectedError(error)) {
				smobile.Navigator.ForceStrongAuthForAction(Validate, null);
			} else {
				string message = wsBusinessError.GetPaymentError(error);
				Navigation.Route.ShowFailure(GetVC(), message);
			}
		})
		.SetErrorHandler(HandleFailure, true)
		.Start(RetryCount);
	}

	/// <summary>
	/// Returns true if the associated request can be launched again.
	/// </summary>
	private bool IsExpectedError(wsBusinessError pError) {
		// A null error is never expected; otherwise the code is compared with two table entries.
		return pError != null && (pError.code == StringTable.GetString(44613) || pError.code == StringTable.GetString(44629));
	}

	public void OnExitProcess() {
		Navigation.Route.Leave();
	}

	/// <summary>
	/// The view is blocked before the failure feedback, and no message is passed, so the text is
	/// left to the route.
	/// </summary>
	protected void HandleFailure(string pMessage) {
		GetVC().Block();
		Navigation.Route.ShowFailure(GetVC(), null);
	}

	protected override void CreateNavigationEvent() {
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeOBPayment, Navigation.Source, null);
	}

	/// <summary>
	/// GetAccountToDebit is read on each call, so the account current at that moment is sent with
	/// the flag, reference and token.
	/// </summary>
	private void LoadPayment(ServiceContext pContext, comcoreResultHandler<wsOBHandlePaymentIn, wsOBHandlePaymentOut> pHandler) {
		smobile.comcore.wsOBHandlePayment(pContext, IsSpecificRequest, PaymentReference, GetAccountToDebit(), ConsentToken, pHandler);
	}
}
