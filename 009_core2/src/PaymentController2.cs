/*
 * Runs a bill payment from loading its data through a server-side check to execution. One
 * constructor takes existing PaymentData; another takes only a debit account and leaves
 * PaymentData null, so Init fetches debit accounts and OnDebitAccountsLoaded builds fresh data.
 * Verify and ExecutePayment both call wsHandlePayment with the same data and document, differing
 * only in the boolean flag, and Verify stores redirectHTML in StatusText, which picks
 * ExecutePayment's path. The document and documentAttached pair feeds the construction-account
 * checks, and Execute queues an action that OnFocus runs.
 */
using System; 
using System.Collections.Generic;
using core2;

internal abstract partial class PaymentController2 : PaymentFlowBase<IBillPaymentView>, IUpgradeDorteLio, IPaymentFlow, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers, IRotatorSectionProvider
{
	private Account debitAccount;
	public bool documentAttached;
	public Document document;

	public readonly bool isAccountBased;
	public readonly bool isAccountPreselected;
	private System.Action pendingFocusAction;

	public PaymentData PaymentData { get; private set; }

	public List<string> ValidationErrors { get; private set; }

	public abstract void ExitController();

	/// <summary>
	/// Chains to the PaymentData constructor first, so the source, execution date and debit account
	/// are settled before target and bundle are applied.
	/// </summary>
	protected PaymentController2(PaymentData pPaymentData, RedirectionState pInput, IViewPresenter di) : this(pPaymentData, pInput.Source, di)
	{
		Navigation.SetTarget(pInput.Target);
		Navigation.SetBundle(pInput.Bundle);
		if (pInput.Target == RedirectionTarget.payment_benef_locked || pInput.Source == InvokationSource.spension)
		{
			// Readonly fields can only be set in a constructor, so a locked-beneficiary target or
			// a spension source fixes both as false here.
			isAccountBased = (isAccountPreselected = false);
		}
	}

	protected PaymentController2(PaymentData pPaymentData, InvokationSource pInvocation, IViewPresenter di) : base(di)
	{
		PaymentData = pPaymentData;
		// Only a history_futur_redirect invocation keeps the execution date already in
		// PaymentData; every other source resets it to the session date.
		if (pInvocation != InvokationSource.history_futur_redirect)
		{
			PaymentData.executionDate = SessionState.SessionDate;
		}

		// Guarantees a non-null communication, which ValidateConstructionPayment reads without a null check.
		if (PaymentData.communication == null)
		{
			PaymentData.communication = new Communication();
		}

		documentAttached = false;
		// Copies PaymentData.account into debitAccount, so the debit account reflects the supplied
		// data and not a separate preselection.
		InitPaymentState();
		Navigation.SetSource(pInvocation);
	}

	protected PaymentController2(Account pDebitAccount, InvokationSource pInvocation, IViewPresenter di) : base(di)
	{
		isAccountBased = true;
		isAccountPreselected = true;
		// A null PaymentData is the signal Init uses to fetch debit accounts from the server
		// instead of marking data loaded at once.
		PaymentData = null;
		debitAccount = pDebitAccount;
		Navigation.SetSource(pInvocation);
	}

	public override void Init()
	{
		base.Init();
		// Messages are loaded here for the immediate path and loaded again in
		// OnDebitAccountsLoaded once the asynchronous path finishes.
		this.LoadValidationMessages();
		int num;
		if (PaymentData == null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		// num is 0 when PaymentData was supplied by a constructor, so no service call is needed
		// and the data counts as loaded right away.
		if (num == 0)
		{
			SetDataLoaded();
			return;
		}

		// Asynchronous fetch of debit accounts in normal mode; success goes to
		// OnDebitAccountsLoaded, business errors to HandleBusinessErrors, and SetDataLoaded is
		// only reached through the success handler.
		CreateServiceCall<wsGetDebitAccountsIn, wsGetDebitAccountsOut>()
			.SetStartAction(delegate(ServiceContext pContext,
				comcore.comcoreResultHandler<wsGetDebitAccountsIn, wsGetDebitAccountsOut> pHandler) { 
				smobile.comcore.wsGetDebitAccounts(pContext, pHandler, DebitAccountModeEnum.DEB_MODE_NORMAL);
			})
			.SetSuccessHandler(OnDebitAccountsLoaded)
			.SetBusinessErrorsHandler(HandleBusinessErrors)
			.Run();
	}

	public void OnDebitAccountsLoaded(wsGetDebitAccountsIn pData, wsGetDebitAccountsOut pResult)
	{
		// Fresh data starts with amount 0.0 and an empty communication, so IsComplete stays false
		// until the user enters an amount and beneficiary.
		PaymentData paymentData = new PaymentData();
		paymentData.executionDate = SessionState.SessionDate;
		paymentData.amount = 0.0;
		paymentData.communication = new Communication();
		PaymentData = paymentData;

		Account account = debitAccount;
		int num;
		if (account == null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		// The preselected account is kept only if it exists, is valid for transfers and its id
		// appears in the returned list; for example a valid account missing from that list falls
		// back to the cache's default debit account.
		if (num == 0
			&& debitAccount.IsValidDebitAccountForTransfer()
			&& new AccountTypesOverview(pResult.accounts).GetAccountById(debitAccount.id) != null)
		{
			PaymentData.account = debitAccount;
		}
		else
		{
			PaymentData.account = smobile.comcore.cache.GetDefaultDebitAccount();
		}

		this.LoadValidationMessages();
		SetDataLoaded();
	}

	/// <summary>
	/// True only when PaymentData, its account, a non-zero amount, a beneficiary and that
	/// beneficiary's name are all present; an amount of exactly 0.0 returns false whatever else is
	/// set.
	/// </summary>
	public override bool IsComplete()
	{
		int num;
		if (PaymentData == null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		if (num == 0)
		{
			Account account = PaymentData.account;
			if (account == null)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}

			if (num == 0)
			{
				double amount = PaymentData.amount;
				if (amount == 0.0)
				{
					num = 1;
				}
				else
				{
					num = 0;
				}

				if (num == 0)
				{
					if (PaymentData.beneficiary == null)
					{
						num = 1;
					}
					else
					{
						num = 0;
					}

					if (num == 0)
					{
						return PaymentData.beneficiary.name != null;
					}
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Expects PaymentData and its beneficiary to be set. A beneficiary with an id always returns
	/// false; one without an id returns true if it is to be saved or the amount exceeds 30.0, so an
	/// unsaved 30.0 gives false and 30.01 gives true.
	/// </summary>
	public override bool NeedsDortelio()
	{
		ID id = PaymentData.beneficiary.id;
		int num2;
		if (id != null)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}

		if (num2 != 0)
		{
			bool saveNewBeneficiary = PaymentData.saveNewBeneficiary;
			if (saveNewBeneficiary)
			{
				num2 = 1;
			}
			else
			{
				num2 = 0;
			}

			if (num2 != 0)
			{
				return true;
			}
		}

		int num;
		if (PaymentData.beneficiary.id != null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		if (num == 0)
		{
			double amount = PaymentData.amount;
			if (amount > 30.0)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}

			if (num != 0)
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// With no argument it checks this controller's own PaymentData account; given data, it checks
	/// that data's account instead.
	/// </summary>
	public bool IsConstructionPayment(PaymentData pData = null)
	{
		int num;
		if (pData == null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		if (num == 0)
		{
			return pData.account.IsConstructionAccount();
		}

		return PaymentData.account.IsConstructionAccount();
	}

	/// <summary>
	/// Non-construction payments pass at once. For a construction account, failures are checked in
	/// order: no document and empty communication, then empty communication, then no document; each
	/// shows its own translated message and returns false.
	/// </summary>
	public bool ValidateConstructionPayment()
	{
		bool flag = IsConstructionPayment(null);
		int num;
		if (flag)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}

		if (num == 0)
		{
			bool flag2 = documentAttached;
			if (flag2)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}

			if (num == 0)
			{
				bool isEmpty = PaymentData.communication.IsEmpty;
				if (isEmpty)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}

				if (num == 0)
				{
					View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(18424)), null, true);
					return false;
				}
			}

			// Reached when a document is attached, or when there is none but the communication has
			// text; an attached document with empty communication fails here.
			bool isEmpty2 = PaymentData.communication.IsEmpty;
			if (isEmpty2)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}

			if (num == 0)
			{
				View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(18382)), null, true);
				return false;
			}

			// Reached only with a non-empty communication, so this message covers the case of text
			// present but no document.
			if (documentAttached)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}

			if (num == 0)
			{
				View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(17441)), null, true);
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Drops the document and its flag together so ValidateConstructionPayment sees no attachment.
	/// </summary>
	internal void RemoveDocument()
	{
		document = null;
		documentAttached = false;
	}

	/// <summary>
	/// A null document leaves documentAttached as it was; only RemoveDocument clears both fields
	/// together.
	/// </summary>
	internal void SetDocument(Document pD)
	{
		document = pD;
		int num;
		if (document == null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		if (num == 0)
		{
			documentAttached = true;
		}
	}

	/// <summary>
	/// Replaces the whole list on each call, so the three translated messages always sit at indexes
	/// 0, 1 and 2 in this order.
	/// </summary>
	public void LoadValidationMessages()
	{
		ValidationErrors = new List<string>
		{
			TranslationExtensions.Translate(StringTable.GetString(17462)),
			TranslationExtensions.Translate(StringTable.GetString(17417)),
			TranslationExtensions.Translate(StringTable.GetString(17438))
		};
	}

	/// <summary>
	/// Success handler for Verify: an alert message is shown as a prompt whose dismissal returns
	/// the view to the check screen.
	/// </summary>
	private void HandlePaymentErrors(wsHandlePaymentIn pData, wsHandlePaymentOut pResult)
	{
		string alertMessage = pResult.alertMessage;
		int num;
		if (alertMessage == null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		if (num == 0)
		{
			View.ShowPrompt(pResult.alertMessage, null, new System.Action(OnAlertDismissed));
		}

		// Errors go to the view, and redirectHTML is kept in StatusText, which decides
		// ExecutePayment's path.
		if ((pResult == null ? 1 : 0) == 0)
		{
			((IBillPaymentView) View).HandleVerifyResponse(pResult.errors);
			StatusText = pResult.redirectHTML;
		}
	}

	/// <summary>
	/// StatusText is empty unless Verify stored a redirect; that case opens the bottom sheet and
	/// then starts the execution call.
	/// </summary>
	public override bool ExecutePayment()
	{
		int num;
		if (string.IsNullOrEmpty(StatusText))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		if (num != 0)
		{
			((IBillPaymentView)(View)).OpenBottomSheetPayment();
		}
		else
		{
			// A non-empty redirect from Verify hands payment creation to the navigator and returns
			// its result without calling the payment service.
			return smobile.Navigator.OpenTPPPaymentCreation(StatusText, ErrorMessage);
		}

		// Execution call with the false flag; responses carrying errors and business errors both
		// end in OnPaymentBusinessError.
		return CreateServiceCall<wsHandlePaymentIn, wsHandlePaymentOut>()
			.SetStartAction(RequestPaymentExecution)
			.SetSuccessHandler(HandleExecutionResponse)
			.SetBusinessErrorAndResultHandler(OnPaymentBusinessError)
			.Start(3);
	}

	public bool SavesNewBeneficiary()
	{
		return PaymentData.saveNewBeneficiary;
	}

	/// <summary>
	/// The beneficiary's own flag is updated only if a beneficiary exists, while the payment-level
	/// flag is always set.
	/// </summary>
	public void SetSaveBeneficiary(bool pValue)
	{
		Beneficiary beneficiary = PaymentData.beneficiary;
		int num;
		if (beneficiary == null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		if (num == 0)
		{
			PaymentData.beneficiary.shouldSaveBeneficiary = pValue;
		}

		// Kept on both the beneficiary and the payment; NeedsDortelio reads the payment's flag.
		PaymentData.saveNewBeneficiary = pValue;
	}

	private void ShowSuccessAndExit(string pMessage)
	{
		View.ShowFeedback(true, pMessage, new System.Action(OnFeedbackClosed), true);
	}

	/// <summary>
	/// The action runs when this presenter gets the focus back.
	/// </summary>
	public void Execute(System.Action pAction, System.Action pThen)
	{
		// Delegate combination runs pAction then pThen in one invocation; it replaces any earlier
		// pending action, and if one side is null the other alone is kept.
		pendingFocusAction = pAction + pThen;
	}

	public override void OnFocus()
	{
		base.OnFocus();
		System.Action action = pendingFocusAction;
		int num;
		if (action == null)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		if (num != 0)
		{
			return;
		}

		// Cleared after the action returns, so a later focus does not run the same action again.
		pendingFocusAction();

		pendingFocusAction = null;
		return;
	}

	public string GetRotatorSection()
	{
		if (!smobile.AppSettings.af)
		{
			return null;
		}

		return StringTable.GetString(17571);
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeTransferOverview, Navigation.Source);
	}

	/// <summary>
	/// Same arguments as RequestPaymentExecution except the flag, true here for the Verify check.
	/// </summary>
	private void RequestPaymentCheck(ServiceContext pContext, comcore.comcoreResultHandler<wsHandlePaymentIn, wsHandlePaymentOut> pHandler)
	{
		smobile.comcore.wsHandlePayment(pContext, PaymentData, document, true, ErrorMessage, pHandler);
	}

	private void OnAlertDismissed()
	{
		View.ResetToCheckScreen();
	}

	/// <summary>
	/// The false flag marks the real execution request started from ExecutePayment.
	/// </summary>
	private void RequestPaymentExecution(ServiceContext pContext, comcore.comcoreResultHandler<wsHandlePaymentIn, wsHandlePaymentOut> pHandler)
	{
		smobile.comcore.wsHandlePayment(pContext, PaymentData, document, false, ErrorMessage, pHandler);
	}

	private void OnFeedbackClosed()
	{
		ExitController();
	}

	private void InitPaymentState()
	{
		debitAccount = PaymentData.account;
	}

	public override bool Verify()
	{
		return CreateServiceCall<wsHandlePaymentIn, wsHandlePaymentOut>()
			.SetStartAction(RequestPaymentCheck)
			.SetSuccessHandler(HandlePaymentErrors)
			.SetBusinessErrorsHandler(HandleBusinessErrors)
			.Start(2);
	}

	private void HandleExecutionResponse(wsHandlePaymentIn pData, wsHandlePaymentOut pResult)
	{
		// A response with a non-empty errors array is treated as a business error so the view
		// shows the error state rather than success.
		if (pResult.errors != null && pResult.errors.Length != 0)
		{
			OnPaymentBusinessError(pResult.errors, pData, pResult);
			return;
		}
		((IBillPaymentView)View).SetPaymentStatus(PaymentAnimationState.PaymentValid, null, pResult.alertMessage, null);
	}

	/// <summary>
	/// Only the first error's clientMsg is shown; a null or empty array passes a null message with
	/// the error state.
	/// </summary>
	private void OnPaymentBusinessError(wsBusinessError[] pErrors, wsHandlePaymentIn pData, wsHandlePaymentOut pResult)
	{
		((IBillPaymentView)View).SetPaymentStatus(PaymentAnimationState.Error, null, (pErrors != null && pErrors.Length != 0) ? pErrors[0].clientMsg : null, null);
	}
}
