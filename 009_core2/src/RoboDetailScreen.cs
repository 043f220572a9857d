using System;
using core2;

/// <summary>
/// Abstract Roboinvest details presenter
/// </summary>
internal abstract partial class RoboDetailScreen : DataScreenBase<IInvestmentOverviewView, wsGetRoboDetailIn, wsGetRoboDetailOut>, IRoboDetailPresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	#region request codes

	/// <summary>
	/// Request code of the investment call
	/// </summary>
	public const int InvestRequestCode = 3;

	///<summary>
	/// Request code of the payment execution call
	///</summary>
	public const int ExecuteRequestCode = 4;

	public const int RequestCode5 = 5;

	/// <summary>
	/// Request code of the contract closing call
	/// </summary>
	public const int CloseRequestCode = 6;

	public const int RequestCode7 = 7;

	public const int RequestCode8 = 8;

	public const int RequestCode9 = 9;

	///<summary>
	/// Loading information of the product
	///</summary>
	public const int ReloadRequestCode = 10;
	#endregion

	/// <summary>
	/// The financing situation.
	/// </summary>
	FinSitDashboardProduct dashboardProduct;

	/// <summary>
	/// Identifiant of the deposit
	/// </summary>
	public ID contractId;

	/// <summary>
	/// Account for this Roboinvest
	/// </summary>
	public Account account;

	/// <summary>
	/// Details of the Roboinvest
	/// </summary>
	public Robo robo;

	/// <summary>
	/// Details of an investment or a desinvestment
	/// </summary>
	public RoboPaymentData paymentData;

	/// <summary>
	/// The financing situation.
	/// </summary>
	public FinSitDashboardProduct DashboardProduct
	{
		get => dashboardProduct;
		private set => dashboardProduct = value;
	}

	/// <summary>
	/// The selected account.
	/// </summary>
	public Account OtherAccount
	{
		get => paymentData.otherAccount;
		private set => paymentData.otherAccount = value;
	}

	/// <summary>
	/// Value which determines whether the user may disinvest at the moment.
	/// </summary>
	bool hasCurrentAmount;

	/// <summary>
	/// Value which determines whether the user may disinvest at the moment.
	/// </summary>
	public bool HasCurrentAmount
	{
		get => hasCurrentAmount;
		private set => hasCurrentAmount = value;
	}

	/// <summary>
	/// Preset amounts
	/// </summary>
	public readonly int[] AmountOptions = { 100, 250, 500, 1000, 5000 };

	/// <summary>
	/// Basket holding the amount to transfer.
	/// </summary>
	public ElementBasket paymentHandler;

	/// <summary>
	/// The label showing the balance of the selected account.
	/// </summary>
	public string balanceText;
	
	public Action completionCallback;

	/// <summary>
	/// Representation of the default coin size
	/// </summary>
	protected abstract float DefaultCoinSize { get; }

	/// <summary>
	/// Action to call when the screen gets the focus.
	/// </summary>
	Action refreshAction;

	protected RoboDetailScreen(ID id, IViewPresenter view) : base(view)
	{
		contractId = id;
	}

	/// <summary>
	/// The possible designations for transfers.
	/// </summary>
	public static string[] GetTransferDesignations()
	{
		return new string[] {
			TranslationExtensions.Translate(StringTable.GetString(60426), Dict.Main),
			TranslationExtensions.Translate(StringTable.GetString(60516), Dict.Main)
		};
	}

	/// <summary>
	/// Bind current data
	/// </summary>
	public override bool BindData(wsGetRoboDetailIn pRequest, wsGetRoboDetailOut pResponse)
	{
		// Fill Roboinvest details
		robo = pResponse.robo;
		
		// Fill transaction data
		paymentData = CreatePaymentData(RoboDirectionTypeEnum.ROBO_PAYMENT_INVEST);

		// Check available amount
		HasCurrentAmount = !robo.roboAccount.balance.value.IsNearZero() && robo.currentAmount != null && robo.currentAmount.value > 0;
		
		// Needs a bound payment data, since OtherAccount reads paymentData; the label shows the
		// balance of the account the payment starts from.
		balanceText = TranslationExtensions.TranslateFormat(StringTable.GetString(60480), new string[] { StringTable.GetString(60584), OtherAccount.balance.GetPretty() });

		return true;
	}

	/// <summary>
	/// Create roboinvest data of a transaction
	/// </summary>
	public RoboPaymentData CreatePaymentData(RoboDirectionTypeEnum direction)
		=> new RoboPaymentData
		{
			roboPaymentDirection = direction,
			roboAccount = robo.roboAccount,
			otherAccount = robo.account,
			amount = new Amount(0, StringTable.GetString(60554))
		};

	/// <summary>
	/// Get invest & disinvest limits
	/// </summary>
	public Amount GetLimit(RoboDirectionTypeEnum direction)
	{
		// Any direction other than invest, not only disinvest, gets the disinvest limit.
		if (direction != RoboDirectionTypeEnum.ROBO_PAYMENT_INVEST)
			return robo.disinvestLimit;
		return robo.investLimit;
	}

	/// <summary>
	/// Call VC to display the drift sheet
	/// </summary>
	private void ShowDriftSheet(Amount firstAmount, Amount secondAmount)
	{
		IInvestmentOverviewView VCItem = this.VC;
		if (VCItem == null) return;
		VCItem.PresentDriftSheet(firstAmount, secondAmount);
	}

	/// <summary>
	/// Get data section for Accordion
	/// </summary>
	public DataSection[] GetDetailSections() => robo.GetDetailInformation();

	/// <summary>
	/// Contracts that cannot be closed get a message instead of the confirmation prompt; closing
	/// only starts from the prompt's confirm action.
	/// </summary>
	public void OnCloseRequested()
	{
		if (!robo.canBeClosed)
		{
			VC.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(60647), Dict.Main), null, false);
			return;
		}

		VC.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(60664), Dict.Main), ConfirmClose, null);
	}

	/// <summary>
	/// Close RoboInvest service
	/// </summary>
	public bool CloseContract()
	{
		smobile.NavigationDispatcher.LogAction(ActionEvent.closeRoboContract, null);

		return CreateServiceCall<wsHandleRoboLifecycleIn, wsHandleRoboLifecycleOut>()
			.SetStartAction(RequestClose)
			.SetSuccessHandler(OnContractClosed)
			.SetBusinessErrorsHandler(OnCloseError)
			.Start(CloseRequestCode);
	}

	/// <summary>
	/// Test if a transfer plan (preset amount) exists.
	/// </summary>
	public bool IsValidIndex(int index) => index >= 0 && index < AmountOptionCount;

	/// <summary>
	/// Enables or disables the check control.
	/// </summary>
	void UpdateCheckControl(BasketStates state)
	{
		if (Destroyed) return;
		if (state == BasketStates.EMPTY)
			VC.DisableCheckControl();
		if (state == BasketStates.NOT_EMPTY)
			VC.EnableCheckControl();
	}

	/// <summary>
	/// Increase the amount to transfer.
	/// </summary>
	void IncreaseAmount(double value)
	{
		paymentData.amount.value += value;
		ApplyAmount();
	}

	/// <summary>
	/// Decrease the amount to transfer.
	/// </summary>
	void DecreaseAmount(double value)
	{
		// No floor at zero here; the basket and ApplyAmount see whatever value results.
		paymentData.amount.value -= value;
		ApplyAmount();
	}

	void ApplyAmount()
	{
		paymentHandler.SetAmount(paymentData.amount);
		// The check control follows the amount: near zero disables it, anything else, including a
		// negative value after a decrease, enables it.
		if (paymentData.amount.value.IsNearZero()) VC.DisableCheckControl();
		else VC.EnableCheckControl();
	}

	/// <summary>
	/// Invest the chosen amount.
	/// </summary>
	public bool TryInvest()
	{
		smobile.NavigationDispatcher.LogAction(ActionEvent.executeRoboInvest, null);

		// Lifted comparison: if robo or its available amount is null the test is false and the
		// check falls through, so this guard only stops amounts strictly above a known available
		// amount.
		if (paymentData.amount.value > robo?.availableAmount?.value)
		{
			paymentHandler.RaiseReset();
			return false;
		}

		// Only the invest limit is checked here, as a minimum; an amount equal to the limit
		// passes.
		if (paymentData.amount.value < robo.investLimit.value)
		{
			VC.ShowFeedback(false, TranslationExtensions.TranslateFormat(StringTable.GetString(60726), new string[] { StringTable.GetString(60692), robo.investLimit.GetPrettyUnsigned() }), null, false);
			return false;
		}

		return CreateServiceCall<wsHandleRoboPaymentIn, wsHandleRoboPaymentOut>()
			.SetStartAction(RequestInvest)
			.SetSuccessHandler(OnInvestResponse)
			.SetBusinessErrorsHandler(OnPaymentError)
			.Start(InvestRequestCode);
	}

	private void OnInvestResponse(wsHandleRoboPaymentIn request, wsHandleRoboPaymentOut response)
	{
		// A failed or missing invest response only clears the amount, with no message to the user.
		if (response == null || !response.success)
		{
			ResetAmount();
			return;
		}

		VC.ShowInvestmentOverview();
	}

	/// <summary>
	/// Execute an investment service request.
	/// </summary>
	public bool ExecutePayment()
	{
		smobile.NavigationDispatcher.LogAction(ActionEvent.executeRoboPayment, null);

		return CreateServiceCall<wsHandleRoboPaymentIn, wsHandleRoboPaymentOut>()
			.SetStartAction(RequestPayment)
			.SetSuccessHandler(OnPaymentResponse)
			.SetBusinessErrorsHandler(OnPaymentError)
			.Start(ExecuteRequestCode);
	}

	private void OnPaymentResponse(wsHandleRoboPaymentIn request, wsHandleRoboPaymentOut response)
	{
		// On failure the amount is cleared only once the user dismisses the message; the early
		// return also skips every event below.
		if (response == null || !response.success)
		{
			VC.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(60700), Dict.Main), ResetAmount, false);
			return;
		}
		else
		{
			ResetAmount();
			VC.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(60795), Dict.Main), VC.HideInvestmentOverview, false);
		}

		// Events go out only for the values the service sent back, so listeners are updated just
		// for what changed.
		if (response.currentAmount != null)
		{
			// Tell the world something just happened.
			smobile.DispatchEvent(new AmountIdEvent(contractId, response.currentAmount));
		}

		if (response.account != null)
		{
			// Tell the world something just happened.
			smobile.DispatchEvent(new IdAmountEvent(response.account.id, response.account.balance));
		}

		if (response.availableAmount != null)
		{
			smobile.DispatchEvent(new AmountEvent(response.availableAmount));
		}

		// Tell the world something just happened.
		smobile.DispatchEvent(new PausedEvent());
	}

	/// <summary>
	/// Once closed, listeners refresh and the screen is left.
	/// </summary>
	private void OnContractClosed(wsHandleRoboLifecycleIn request, wsHandleRoboLifecycleOut response)
	{
		smobile.DispatchEvent(new RefreshedEvent());
		smobile.Navigator.Pop(CanReturn());
	}

	/// <summary>
	/// Manage close service error
	/// </summary>
	private void OnCloseError(wsBusinessError[] errors)
	{
		VC.ShowFeedback(false, GetErrorMessage(errors), null, true);
	}

	/// <summary>
	/// Manage payment service error
	/// </summary>
	private void OnPaymentError(wsBusinessError[] errors)
	{
		// Cleared before the message so the basket is empty even if the user never dismisses it.
		ResetAmount();

		VC.ShowFeedback(false, GetErrorMessage(errors), VC.HideInvestmentOverview, true);
	}

	/// <summary>
	/// Extract error message
	/// </summary>
	private string GetErrorMessage(wsBusinessError[] errors)
	{
		string text = null;

		// Only the first error's client message is used; null arrays, null entries and empty
		// messages fall back to the generic text.
		if (errors?.Length > 0)
		{
			text = errors[0]?.clientMsg;
		}

		if (string.IsNullOrEmpty(text))
		{
			text = TranslationExtensions.Translate(StringTable.GetString(60756), Dict.Main);
		}

		return text;
	}

	/// <summary>
	/// Reset the amount to transfer.
	/// </summary>
	public void ResetAmount()
	{
		// Réinitialiser
		paymentData.amount.value = 0.0;
		// Zeroes the value in place rather than replacing the Amount, so the basket and payment
		// data keep sharing the same object.
		paymentHandler.RaiseDropped();
	}

	public override void OnFocus()
	{
		base.OnFocus();
		// Copied to a local so the null check and the call see the same delegate.
		Action action = refreshAction;
		if (action == null) return;
		action();
	}

	private void Reload()
	{
		CreateServiceCall<wsGetRoboDetailIn, wsGetRoboDetailOut>()
			.SetStartAction(RequestDetailReload)
			.SetSuccessHandler(RePopulate)
			.SetBusinessErrorsHandler(null)
			.Start(RoboDetailScreen.ReloadRequestCode);

		// Cleared so the reload runs once per request, not on every later focus.
		refreshAction = null;
	}

	/// <summary>
	/// Cancel the standing order
	/// </summary>
	public bool CancelOrpe(Orpe orpe)
	{
		return CreateServiceCall<wsHandleOrpeIn, wsHandleOrpeOut>()
			.SetStartAction((context, handler) => smobile.comcore.wsHandleOrpe(context, orpe, OrpeActionEnum.ORPE_CANCEL, string.Empty, handler))
			.SetSuccessHandler(OnOrpeResponse)
			.SetBusinessErrorsHandler(null)
			.Start(1);
	}

	/// <summary>
	/// Manage the standing order cancellation result
	/// </summary>
	public void OnOrpeResponse(wsHandleOrpeIn request, wsHandleOrpeOut response)
	{
		IInvestmentOverviewView VCItem = VC;
		// The view may already be detached when the response arrives.
		VCItem?.OrpeDeletion(response.success);
		if (response.success)
		{
			if (VC != null)
			{
				VC.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(60820), Dict.Main), null, false);
			}
		}
		else
		{
			if (VC == null) return;
			VC.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(60918), Dict.Main), null, false);
			return;
		}

		// The standing order is dropped only after a successful cancel, then the details are
		// redrawn.
		robo.orpe = null;

		IInvestmentOverviewView VCItemOk = VC;
		if (VCItemOk == null) return;
		VCItemOk.UpdateDetailInformation();
	}

	/// <summary>
	/// Informations sur un enregistrement.
	/// </summary>
	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeRoboDetail, base.Navigation.Source, null);
	}

	/// <summary>
	/// Number of preset amounts
	/// </summary>
	public static int AmountOptionCount = 5;

	private void RequestDetail(ServiceContext context, comcore.comcoreResultHandler<wsGetRoboDetailIn, wsGetRoboDetailOut> handler)
		=> smobile.comcore.wsGetRoboDetail(context, contractId, handler);

	private void ConfirmClose()
		=> CloseContract();

	private void RequestClose(ServiceContext context, comcore.comcoreResultHandler<wsHandleRoboLifecycleIn, wsHandleRoboLifecycleOut> handler)
		=> smobile.comcore.wsHandleRoboLifecycle(context, contractId, RoboHandleTypeEnum.ROBO_HANDLE_CLOSE, handler);

	private void RequestInvest(ServiceContext context, comcore.comcoreResultHandler<wsHandleRoboPaymentIn, wsHandleRoboPaymentOut> handler)
		=> smobile.comcore.wsHandleRoboPayment(context, paymentData, true, handler);

	private void RequestPayment(ServiceContext context, comcore.comcoreResultHandler<wsHandleRoboPaymentIn, wsHandleRoboPaymentOut> handler)
		=> smobile.comcore.wsHandleRoboPayment(context, paymentData, false, handler);

	private void RequestDetailReload(ServiceContext context, comcore.comcoreResultHandler<wsGetRoboDetailIn, wsGetRoboDetailOut> handler)
		=> smobile.comcore.wsGetRoboDetail(context, contractId, handler);
}
