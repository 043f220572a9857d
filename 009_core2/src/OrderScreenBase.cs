/*
 * Drives a securities order through check, verify and execution against the same handle-security
 * service. Each check, whether the first load from Init, a refresh or a verify, rebuilds
 * FChkRequest from the order and sends it with true as the third argument. ExecuteOrder sends that
 * stored request with false, after optional document and legal-notice gates. Success handlers copy
 * the priced amounts and the simulated order back, and business errors show the first error's
 * message. A successful execution shows a confirmation whose dismissal goes through
 * RedirectToOrigin. The step constants match the numbers passed to Start: 1 for verify, 2 for
 * execution and 3 for a refresh.
 */
using System;
using System.Linq;

internal abstract partial class OrderScreenBase : ScreenBase3<IDisclaimerView>, IOrderExecution, IScreen, IRotatorSectionProvider, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC, core2.IBlockRestrictedUsers
{
    //--------------------------------------------------------------------------
	// members
	//--------------------------------------------------------------------------
	
	public const				Int32			VerifyStep	= 1;
	public const				Int32			SubmitStep	= 2;
	public const				Int32			ConfirmStep	= 3;
	
	/// <summary>
	/// Backs ReturnsToOrderBook, which RedirectToOrigin and GetRotatorSection read.
	/// </summary>
	private						Boolean			FodaParDouCol;
	/// <summary>
	/// Backs IsPreview; when set, RedirectToOrigin just exits and GetRotatorSection picks the same
	/// section as for ReturnsToOrderBook.
	/// </summary>
	private						Boolean			FInEditMode;
	/// <summary>
	/// Built once from the order in the constructor and exposed as OrderFlow2.
	/// </summary>
	private			readonly	TextRecord		FValDisp;
	private			readonly	SecurityOrder	FEnteredValues;
	private						core2.Account[]	FBuyAccounts;
	private						core2.Account[]	FSellAccounts;
	/// <summary>
	/// Replaced by each SubmitSecurityRequest that passes the CanSubmit check; before the first
	/// such call it is null.
	/// </summary>
	private						core2.wsSecuritiesHandleSecurityIn				FChkRequest;
	/// <summary>
	/// ExecuteOrder copies its acceptedMessages into the request when the confirm-PDF gate is on.
	/// </summary>
	private						AcceptanceMessageQueue				FPDFModel;
	/// <summary>
	/// This flag turns on the ExecuteOrder gate, which then also needs FisAlreadyPrinted and
	/// FDidNoticeLegaleMessageAlertAlreadyDisplayed; with the default false the gate is skipped.
	/// </summary>
	private						Boolean			FisConfirmPDFChecked						=	false;
    private                     Boolean         FisAlreadyPrinted                           = false;
	private						Boolean			FisAlreadyConfirmedLegalNot					=	false;
	private						Boolean			FDidNoticeLegaleMessageAlertAlreadyDisplayed=	false;
	/// <summary>
	/// Simulated order from the last successful check; RequestPdfCount sends its
	/// pdfIdExecutionCount, or null before any check has succeeded.
	/// </summary>
	private						core2.SimulatedOrder	FExecCount;
    private                     Boolean         FisSecuritiesOrderPartiallyExecuted         =   false;

    //--------------------------------------------------------------------------
	// methods
	//--------------------------------------------------------------------------


    public abstract void Exit();


	public Boolean ReturnsToOrderBook
	{
		get
		{
			return this.FodaParDouCol;
		}
		protected set
		{
			this.FodaParDouCol = value;
		}
	}

	public Boolean IsPreview
	{
		get
		{
			return this.FInEditMode;
		}
		protected set
		{
			this.FInEditMode = value;
		}
	}
	
	public TextRecord OrderFlow2
	{
		get
		{
			return this.FValDisp;
		}
	}
	
	public String ActionLabel
	{
		get
		{
			// Any operation type that IsBuy rejects gets this first label.
			if (!this.IsBuyOrder)
			{
				return TranslationExtensions.Translate(StringTable.GetString(15016), core2.Dict.Main);
			}
			return TranslationExtensions.Translate(StringTable.GetString(14988), core2.Dict.Main);
		}
	}
	
	public Boolean IsBuyOrder
	{
		get
		{
			// Reads Order without a null check; CreateNavigationEvent tests Order for null before
			// reaching this.
			return core2.OrderTypeExtensions.IsBuy(this.Order.OperationType);
		}
	}
	
	public SecurityOrder Order
	{
		get
		{
			return this.FEnteredValues;
		}
	}
	
	public core2.Account[] Accounts
	{
		get
		{
			return this.FBuyAccounts;
		}
		private set
		{
			this.FBuyAccounts = value;
		}
	}
	
	public core2.Account[] AccountOptions
	{
		get
		{
			return this.FSellAccounts;
		}
		private set
		{
			this.FSellAccounts = value;
		}
	}
	
	private Boolean IsConfirmPDFChecked
	{
		get
		{
			return this.FisConfirmPDFChecked;
		}
		set
		{
			this.FisConfirmPDFChecked = value;
		}
	}

    private Boolean IsAlreadyPrinted
    {
        get
        {
            return this.FisAlreadyPrinted;
        }
        set
        {
            this.FisAlreadyPrinted = value;
        }
    }


    private Boolean IsAlreadyConfirmedLegalNot
	{
		get
		{
			return this.FisAlreadyConfirmedLegalNot;
		}
		set
		{
			this.FisAlreadyConfirmedLegalNot = value;
		}
	}
	
	private Boolean DidNoticeLegaleMessageAlertAlreadyDisplayed
	{
		get
		{
			return this.FDidNoticeLegaleMessageAlertAlreadyDisplayed;
		}
		set
		{
			this.FDidNoticeLegaleMessageAlertAlreadyDisplayed = value;
		}
	}

    public Boolean IsLocked
    {
        get
        {
            return this.FisSecuritiesOrderPartiallyExecuted;
        }
        private set
        {
            this.FisSecuritiesOrderPartiallyExecuted = value;
        }
    }

    //--------------------------------------------------------------------------


    protected OrderScreenBase(SecurityOrder pOrderVals, Boolean pFodaPlusLogin, IDisclaimerView pView, Boolean pFodaDouCol = false) : base(pView)
	{
		this.FEnteredValues	=	pOrderVals;
		// TextRecord receives the same order object that Order returns.
		this.FValDisp		=	new TextRecord(pOrderVals);
		// pFodaPlusLogin sets ReturnsToOrderBook, and the optional pFodaDouCol sets IsPreview,
		// defaulting to false.
		this.ReturnsToOrderBook	=	pFodaPlusLogin;
		this.IsPreview		=	pFodaDouCol;
	}
	
	public override void Init()
	{
		base.Init();
		// Both handlers call SetDataLoaded, so loading ends whether the check succeeds or returns
		// business errors; when CanSubmit fails, neither handler runs.
		this.SubmitSecurityRequest(new Action<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut>(this.OnCheckLoaded), new Action<core2.wsBusinessError[]>(this.OnCheckLoadFailed));
	}
	
	/// <summary>
	/// Shared by the first load, refresh and verify. Returns false without any service call when
	/// the order cannot be submitted. The request built here is kept in FChkRequest, and
	/// ExecuteOrder later sends that same object.
	/// </summary>
	private Boolean SubmitSecurityRequest(Action<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut> pSuccessHandler, Action<core2.wsBusinessError[]> pFailureHandler, Int32 pProcessStep = 0)
	{
		if (!this.Order.CanSubmit())
		{
			return false;
		}
		// Rebuilt on every call, so the request carries the order's current values.
		this.FChkRequest				=	this.Order.ToRequest();
		// RequestCheck is the start action, so the check reads FChkRequest when the call starts.
		var lServiceCall	=	this.CreateServiceCall<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut>().SetStartAction(new Action<core2.ServiceContext, core2.comcore.comcoreResultHandler<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut>>(this.RequestCheck)).SetSuccessHandler(pSuccessHandler).SetBusinessErrorsHandler(pFailureHandler);
		// Init passes no step and goes through Run, while RecheckOrder and VerifyOrder pass 3 and
		// 1 and go through Start.
		if (pProcessStep != 0)
		{
			return lServiceCall.Start(pProcessStep);
		}
		return lServiceCall.Run();
	}
	
	public Boolean RecheckOrder()
	{
		// Step 3 is ConfirmStep's value; on success or failure the view refreshes its order
		// information.
		return this.SubmitSecurityRequest(new Action<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut>(this.OnCheckRefreshed), new Action<core2.wsBusinessError[]>(this.OnCheckRefreshFailed), 3);
	}
	
	public Boolean VerifyOrder()
	{
		// Step 1 is VerifyStep; success moves to the validation screen, and failure offers a reset
		// to the check screen.
		return this.SubmitSecurityRequest(new Action<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut>(this.OnOrderVerified), new Action<core2.wsBusinessError[]>(this.OnVerifyFailed), 1);
	}
	
	/// <summary>
	/// The check prices the order and gives its simulation, whose execution count can be printed.
	/// </summary>
	private void ApplyCheckResponse(core2.wsSecuritiesHandleSecurityOut pResponse)
	{
		this.Order.SetTotalAmount(pResponse.totalAmount);
		this.Order.SetSettlementAmount(pResponse.settlementAmount);
		this.FExecCount = pResponse.simulatedOrder;
	}

	private void ApplyCheckErrors(core2.wsBusinessError[] pBusinessErrors)
	{
		// No decline action is given here, whereas verify and execution failures pass
		// ResetToCheckScreen.
		this.ShowBusinessErrors(pBusinessErrors, null);
	}

	private void OnOrderVerified(core2.wsSecuritiesHandleSecurityIn pRequest, core2.wsSecuritiesHandleSecurityOut pResponse)
	{
		this.ApplyCheckResponse(pResponse);
		this.View.MoveToValidationScreen();
	}

	/// <summary>
	/// The confirmation is shown once the order is sent; closing it returns to where the order came
	/// from.
	/// </summary>
	private void OnOrderExecuted(core2.wsSecuritiesHandleSecurityIn pRequest, core2.wsSecuritiesHandleSecurityOut pResponse)
	{
		View.ShowFeedback(true, this.Order.GetConfirmationText(), new Action(this.RedirectToOrigin), true);
	}

	private void OnCheckLoaded(core2.wsSecuritiesHandleSecurityIn pRequest, core2.wsSecuritiesHandleSecurityOut pResponse)
	{
		this.ApplyCheckResponse(pResponse);
		SetDataLoaded();
	}
	
	private void OnCheckLoadFailed(core2.wsBusinessError[] pBusinessErrors)
	{
		this.ApplyCheckErrors(pBusinessErrors);
		SetDataLoaded();
	}
	
	private void OnCheckRefreshed(core2.wsSecuritiesHandleSecurityIn pRequest, core2.wsSecuritiesHandleSecurityOut pResponse)
	{
		this.ApplyCheckResponse(pResponse);
		View.RefreshOrderInformation();
	}
	
	private void OnCheckRefreshFailed(core2.wsBusinessError[] pBusinessErrors)
	{
		this.ApplyCheckErrors(pBusinessErrors);
		View.RefreshOrderInformation();
	}

    public void RequestPdfExecutionCount()
    {
        // Uses step 1001 with no business error handler; RequestPdfCount takes the id from
        // FExecCount, and a success hands the file and path to the view.
        this.CreateServiceCall<core2.wsGetPDFExecutionCountIn, core2.wsGetPDFExecutionCountOut>().SetStartAction(new Action<core2.ServiceContext, core2.comcore.comcoreResultHandler<core2.wsGetPDFExecutionCountIn, core2.wsGetPDFExecutionCountOut>>(this.RequestPdfCount)).SetSuccessHandler(new Action<core2.wsGetPDFExecutionCountIn, core2.wsGetPDFExecutionCountOut>(this.OnPdfCountLoaded)).SetBusinessErrorsHandler(null).Start(1001);
    }

    public Boolean ExecuteOrder()
	{
		// With the confirm-PDF flag off, the order goes straight to execution.
		if (this.IsConfirmPDFChecked)
		{
			if (!this.IsAlreadyPrinted)
			{
				// Without a printed document the method returns false and sends nothing.
				return false;
			}
			// Accepted messages are copied into the stored request before the notice check, so
			// they stay on it even when that check returns false.
			this.FChkRequest.acceptanceMessagesAccepted	=	this.FPDFModel.acceptedMessages.ToArray();
			if (!this.DidNoticeLegaleMessageAlertAlreadyDisplayed)
			{
				return false;
			}
		}
		// Step 2 is SubmitStep; the result is whatever Start returns, and failures offer a reset
		// to the check screen.
		return this.CreateServiceCall<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut>().SetStartAction(new Action<core2.ServiceContext, core2.comcore.comcoreResultHandler<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut>>(this.RequestExecution)).SetSuccessHandler(new Action<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut>(this.OnOrderExecuted)).SetBusinessErrorsHandler(new Action<core2.wsBusinessError[]>(this.OnExecutionFailed)).Start(2);
	}
	
	private void ShowBusinessErrors(core2.wsBusinessError[] pBusinessErrors, Action pDeclinedActionBlock)
	{
		String lText = null;
		// Only the first error is read. Example: for [null, e] no text is found, so the translated
		// fallback is shown instead of e's message.
		if (pBusinessErrors != null && pBusinessErrors.Length != 0)
		{
			core2.wsBusinessError lBusinessError = pBusinessErrors[0];
			if (lBusinessError != null)
			{
				lText=lBusinessError.clientMsg;
			}
		}
		if (String.IsNullOrEmpty(lText))
		{
			lText = TranslationExtensions.Translate(StringTable.GetString(15279), core2.Dict.Main);
		}
		// Passes false where the execution confirmation passes true; pDeclinedActionBlock may be
		// null.
		View.ShowFeedback(false, lText, pDeclinedActionBlock, true);
	}
	
	private void ShowDisclaimer(String[] pDisclaimer, Boolean pFadeTransition)
	{
		Action block = delegate()
		{
			// The title depends on whether this is a buy order; pDisclaimer is passed through
			// unchanged.
			this.View.PresentDisclaimer(this.IsBuyOrder ? TranslationExtensions.Translate(StringTable.GetString(15326), core2.Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(15299), core2.Dict.Main), pDisclaimer);
		};
		if (!pFadeTransition)
		{
			block.Invoke();
			return;
		}
		// With a fade, the presentation is deferred through DelayedExecution with 400.0 instead of
		// running at once.
		core2.smobile.ApiUrls.DelayedExecution(400.0, block);
	}
	
	private void AbortWithError(String pError)
	{
		// Exit runs before the alert, and the alert's texts are fixed translated strings.
		this.Exit();
		core2.smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(15293), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(15251), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(15257), core2.Dict.Main), null);
	}

	public Boolean ShowDocument(core2.ID pPushKey)
	{
		return base.InvokeDocument(pPushKey, this.View);
	}

	/// <summary>
	/// Preview takes priority and just exits. Then ReturnsToOrderBook pops back to the order
	/// book. Otherwise it pops back to the account info view.
	/// </summary>
	protected virtual void RedirectToOrigin()
	{
		if (this.IsPreview)
		{
			this.Exit();
			return;
		}
		if (this.ReturnsToOrderBook)
		{
			core2.smobile.Navigator.PopTo<IOrderBookView>();
			return;
		}
		core2.smobile.Navigator.PopTo<IAccountInfoView>();
	}

	/// <summary>
	/// Returns null when the setting is off. Otherwise preview or ReturnsToOrderBook screens use one
	/// section and all others use another.
	/// </summary>
	public String GetRotatorSection()
	{
		if (!core2.smobile.AppSettings.af)
		{
			return null;
		}
		if (this.ReturnsToOrderBook || this.IsPreview)
		{
			return StringTable.GetString(15335);
		}
		return StringTable.GetString(15344);
	}

	protected override void CreateNavigationEvent()
	{
		// No event is logged without an order, since IsBuyOrder would read it.
		if (this.Order == null)
		{
			return;
		}
		core2.smobile.NavigationDispatcher.LogNavigationBySource(this.IsBuyOrder ? core2.NavigationEvent.SecuritiesBuy : core2.NavigationEvent.SecuritiesSell, base.Navigation.Source, null);
	}
	
	private void RequestCheck(core2.ServiceContext pServiceContext, core2.comcore.comcoreResultHandler<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut> pResultHandler)
	{
		// Passing true here and false in RequestExecution is the only argument that differs
		// between a check and an execution; both send FChkRequest.
		core2.smobile.comcore.wsSecuritiesHandleSecurity(pServiceContext, this.FChkRequest, true, pResultHandler);
	}
	
	private void OnVerifyFailed(core2.wsBusinessError[] pBusinessErrors)
	{
		// Declining the error feedback resets the view to the check screen.
		this.ShowBusinessErrors(pBusinessErrors, new Action(this.View.ResetToCheckScreen));
	}
	
	private void RequestPdfCount(core2.ServiceContext pServiceContext, core2.comcore.comcoreResultHandler<core2.wsGetPDFExecutionCountIn, core2.wsGetPDFExecutionCountOut> pResultHandler)
    {
        // Sends null when no check has stored a simulated order yet.
        core2.smobile.comcore.wsGetPDFExecutionCount(pServiceContext, this.FExecCount != null ? this.FExecCount.pdfIdExecutionCount : null, pResultHandler);
    }

	private void OnPdfCountLoaded(core2.wsGetPDFExecutionCountIn pRequest, core2.wsGetPDFExecutionCountOut pResponse)
	{
		this.View.PresentFile(pResponse.file, pResponse.path);
	}

	private void RequestExecution(core2.ServiceContext pServiceContext, core2.comcore.comcoreResultHandler<core2.wsSecuritiesHandleSecurityIn, core2.wsSecuritiesHandleSecurityOut> pResultHandler)
	{
		core2.smobile.comcore.wsSecuritiesHandleSecurity(pServiceContext, this.FChkRequest, false, pResultHandler);
	}
	
	private void OnExecutionFailed(core2.wsBusinessError[] pBusinessErrors)
	{
		// Same reset as a failed verify.
		this.ShowBusinessErrors(pBusinessErrors, new Action(this.View.ResetToCheckScreen));
	}
}
