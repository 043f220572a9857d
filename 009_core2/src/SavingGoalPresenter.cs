/*
 * Loads one saving goal by consignationID and lets the user invest into it, take its savings out,
 * edit it or cancel it. Init fetches the goal, and OnSavingGoalLoaded stores it through BindData.
 * When either account list is missing, it then fetches the debit and saving-goal accounts, and
 * SetAccounts picks SelectedAccount and builds PaymentData. The amount, invest and disinvest
 * methods read and change PaymentData. The edit and cancel methods send a partial goal through
 * AssembleEditGoalChain. Each server request is a CreateServiceCall chain whose success handler
 * updates SavingGoal or the view held in VC.
 */
using System;
using System.Linq;
using core2;

internal abstract partial class SavingGoalPresenter :
    DataScreenBase<IQuickInvestView, wsPFMGetSavingGoalIn, wsPFMGetSavingGoalOut>,
    IRotatorItem,
    IScreen,
    IRotatorSectionProvider,
    IRemoteWithSessionC,
    IDataBound,
    IInternetServiceBound,
    IWeakAuthentificationC
{
    #region fields
    /// <summary>
    /// Goal id sent in every fetch and edit request of this class.
    /// </summary>
    ID consignationID;
    /// <summary>
    /// Action run once on the next OnFocus and then cleared.
    /// </summary>
    private System.Action actionForOnFocus;
    public Account[] fallbackAccounts;
    public string InvestmentDescription;
    public PFMSavingGoal SavingGoal;
    public Account SelectedAccount;
    /// <summary>
    /// Amount kept aside; RestorePendingAmount copies it into PaymentData once and then clears it.
    /// </summary>
    private Amount amountBeforeClose;
    public Account[] eligibleAccounts;
    public PFMSavingGoalPaymentData PaymentData;
    public ElementBasket AmountControl;
    #endregion


    /// <summary>
    /// PhaseFive is the number passed to Start in AssembleEditGoalChain.
    /// </summary>
    public const int PhaseOne = 1;
    public const int PhaseTwo = 2;
    public const int PhaseThree = 3;
    public const int PhaseFour = 4;
    public const int PhaseFive = 5;
    public const int PhaseSix = 6;
    public const int PhaseSeven = 7;

    public int[] SuggestedAmounts { get; private set; }
    protected abstract float DefaultCoinSize { get; }
    public abstract int Threshold { get; }
    /// <summary>
    /// False when no goal or no current amount is loaded, and otherwise true unless the saved
    /// amount is near zero.
    /// </summary>
    public bool HasSavings
    {
        get
        {
            if (SavingGoal == null || SavingGoal.currentAmount == null) return false;
            return !DoubleExtensions.IsNearZero(SavingGoal.currentAmount.value);
        }
    }

    /// <summary>
    /// Both account lists are given up front, so after the goal loads no account request is made
    /// and SetAccounts is not called from OnSavingGoalLoaded.
    /// </summary>
    protected SavingGoalPresenter(ID consignationId, Account[] _enabledAccounts, Account[] _accounts, IViewPresenter vc) : base(vc)
    {
        consignationID = consignationId;

        eligibleAccounts = _enabledAccounts;
        fallbackAccounts = _accounts;
    }

    /// <summary>
    /// The lists stay null, which makes OnSavingGoalLoaded request them through GetAccounts.
    /// </summary>
    protected SavingGoalPresenter(ID consignationId, IViewPresenter vc) : base(vc)
    {
        consignationID = consignationId;

        eligibleAccounts = null;
        fallbackAccounts = null;
    }

    public override void Init()
    {
        base.Init();
        // Starts the goal fetch by GetSavingGoal; business errors get no handler here.
        CreateServiceCall<wsPFMGetSavingGoalIn, wsPFMGetSavingGoalOut>().SetStartAction(GetSavingGoal).SetSuccessHandler(OnSavingGoalLoaded).SetBusinessErrorsHandler(null).Run();
    }

    private void OnSavingGoalLoaded(wsPFMGetSavingGoalIn param, wsPFMGetSavingGoalOut result)
    {
        PFMSavingGoal goal = result.savingGoal;

        // A missing goal sends the user to the PFM dashboard without binding anything.
        if (goal == null)
        {
            smobile.Navigator.RedirectToPFMDashboard(new RedirectionState(InvokationSource.notification_center, RedirectionTarget.none, null));
            return;
        }

        BindData(param, result);

        // If either list is null, both are replaced from the accounts call, and SetDataLoaded
        // waits for its success handler.
        if (fallbackAccounts == null || eligibleAccounts == null)
        {
            GetAccounts();
            return;
        }

        SetDataLoaded();
    }

    public override bool BindData(wsPFMGetSavingGoalIn pRequest, wsPFMGetSavingGoalOut pResponse)
    {
        SavingGoal = pResponse.savingGoal;
        return true;
    }

    void GetAccounts()
    {
        CreateServiceCall<wsPFMGetDebitAndSavingGoalAccountsIn, wsPFMGetDebitAndSavingGoalAccountsOut>().SetStartAction(smobile.comcore.wsPFMGetDebitAndSavingGoalAccounts).SetSuccessHandler(GetAccountsSuccessAction).SetBusinessErrorsHandler(null).Start(7);
    }

    /// <summary>
    /// The debit accounts become the eligible list and the saving-goal accounts the fallback list.
    /// SetAccounts runs before SetDataLoaded, so PaymentData exists when data is reported as
    /// loaded.
    /// </summary>
    void GetAccountsSuccessAction(wsPFMGetDebitAndSavingGoalAccountsIn param, wsPFMGetDebitAndSavingGoalAccountsOut result)
    {
        eligibleAccounts = result.debitAccounts;
        fallbackAccounts = result.savingGoalAccounts;
        SetAccounts();
        SetDataLoaded();
    }

    /// <summary>
    /// The debit account is chosen in this order. First comes the ordering account of the goal's
    /// standing order (orpe). If there is none, the cached default is kept when it has a balance in
    /// the currency of string 65099. Otherwise the first eligible account whose balance currency is
    /// string 65522 is used.
    /// </summary>
    void SetAccounts()
    {
        Account[] accounts = eligibleAccounts;


        if (accounts == null) return;

        SelectedAccount = smobile.comcore.cache.GetDefaultDebitAccount();

        if (SavingGoal.orpe != null && SavingGoal.orpe.orderingCustomerAccount != null)
            SelectedAccount = SavingGoal.orpe.orderingCustomerAccount;
        else if (SelectedAccount == null || SelectedAccount.balance == null || SelectedAccount.balance.currency != StringTable.GetString(65099))
            SelectedAccount = eligibleAccounts.FirstOrDefault(x => x.balance != null && x.balance.currency == StringTable.GetString(65522));

        // Without a selected account that has a balance, PaymentData and InvestmentDescription are
        // left unchanged.
        if (SelectedAccount == null || SelectedAccount.balance == null) return;

        PaymentData = CreatePaymentData(SavingGoalPaymentDirectionEnum.SAVINGGOAL_INVEST);
        InvestmentDescription = TranslationExtensions.TranslateFormat(StringTable.GetString(65103), new string[] { StringTable.GetString(65203), SelectedAccount.balance.GetPretty() });

        return;
    }

    void ReFreshGoalState()
    {
        // Fetches the goal again after a standing-order deletion; the result goes to RePopulate.
        CreateServiceCall<wsPFMGetSavingGoalIn, wsPFMGetSavingGoalOut>().SetStartAction(RefreshSavingGoal).SetSuccessHandler(RePopulate).SetBusinessErrorsHandler(null).Start(1003);
    }

    /// <summary>
    /// Ignored once the screen is destroyed; basket states other than EMPTY and NOT_EMPTY leave the
    /// check control unchanged.
    /// </summary>
    void ShowQuickInvest(BasketStates newState)
    {
        if (Destroyed) return;

        if (newState == BasketStates.EMPTY) VC.DisableCheckControl();

        if (newState == BasketStates.NOT_EMPTY) VC.EnableCheckControl();
    }

    /// <summary>
    /// The amount changes with no range check here; ShowQuickInvest then shows it and sets the
    /// check control.
    /// </summary>
    void IncrementAmount(double incr)
    {

        PaymentData.amount.value += incr;
        ShowQuickInvest();
    }

    void DecreaseAmount(double decr)
    {

        PaymentData.amount.value -= decr;
        ShowQuickInvest();
    }

    /// <summary>
    /// Pushes PaymentData.amount into AmountControl and enables the check control only for a
    /// non-zero amount.
    /// </summary>
    void ShowQuickInvest()
    {
        AmountControl.SetAmount(PaymentData.amount);

        if (DoubleExtensions.IsNearZero(PaymentData.amount.value))
            VC.DisableCheckControl();
        else
            VC.EnableCheckControl();
    }

    /// <summary>
    /// Picks five quick amounts by goal size: up to 250, up to 1000, or above. For example, a goal
    /// of 800 gives 20, 50, 100, 150 and 200.
    /// </summary>
    public void UpdateSuggestedAmounts()
    {
        double max = SavingGoal.goalAmount.value;
        if (max <= 250)
            SuggestedAmounts = new int[] { 10, 20, 30, 40, 50 };
        else if (SavingGoal.goalAmount.value <= 1000)
            SuggestedAmounts = new int[] { 20, 50, 100, 150, 200 };
        else
            SuggestedAmounts = new int[] { 50, 100, 150, 200, 250 };
    }

    public void RestorePendingAmount()
    {
        // Sets a new Amount built from the saved one, and clearing the field makes a second call
        // do nothing.
        if (amountBeforeClose != null)
        {
            PaymentData.amount = new Amount(amountBeforeClose);
            amountBeforeClose = null;
        }
    }

    public void ValidateAndSubmit()
    {
        // For example, goal 1000, saved 900 and amount 150 give 1050, above 1000, so the user must
        // confirm before Invest runs. Reaching the goal exactly goes straight to Invest.
        if ((PaymentData.amount.value + SavingGoal.currentAmount.value) > SavingGoal.goalAmount.value)
        {
            VC.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(65211), Dict.Main), Invest, null);
            return;
        }

        Invest();
    }
    /// <summary>
    /// Starts the transaction that DisinvestServiceMethod sends, with PaymentData and the flag
    /// false.
    /// </summary>
    public void InvestNow()
    {
        DisinvestGoal();
    }

    /// <summary>
    /// Zeros the amount in place and lets AmountControl raise its dropped notification.
    /// </summary>
    public void ResetAmount()
    {
        PaymentData.amount.value = 0;
        AmountControl.RaiseDropped();
    }

    void Invest()
    {
        // The request comes from InvestGoal with the flag true; success opens the quick-invest
        // overview, and business errors go to HandleError.
        CreateServiceCall<wsPFMHandleSavingGoalTransactionIn, wsPFMHandleSavingGoalTransactionOut>().SetStartAction(InvestGoal).SetSuccessHandler(Invest).SetBusinessErrorsHandler(HandleError).Start(2);
    }

    void Invest(wsPFMHandleSavingGoalTransactionIn param, wsPFMHandleSavingGoalTransactionOut result)
    {
        VC.ShowQuickInvestOverview();
    }


    /// <summary>
    /// Returns the value of Start; the feedback shown on success closes the screen when dismissed.
    /// </summary>
    bool DisinvestGoal()
    {

        return CreateServiceCall<wsPFMHandleSavingGoalTransactionIn, wsPFMHandleSavingGoalTransactionOut>()
        .SetStartAction(DisinvestServiceMethod)
        .SetSuccessHandler(DisinvestPostAction)
        .SetBusinessErrorsHandler(HandleError)
        .Start(3);
    }

    void DisinvestPostAction(wsPFMHandleSavingGoalTransactionIn param, wsPFMHandleSavingGoalTransactionOut result)
    {
        VC.ShowFeedback(true, result.successMessage, CloseScreen, false);
    }

    /// <summary>
    /// The amount is reset before the failure feedback appears, and dismissing it runs
    /// HideExtraSection.
    /// </summary>
    void HandleError(wsBusinessError[] errors)
    {
        ResetAmount();
        VC.ShowFeedback(false, GetErrorFromArray(errors), HideExtraSection, true);
    }

    /// <summary>
    /// Pops the current navigator entry first and then sends only the id, the new amount in the
    /// goal's existing currency, and the linked savings account. Returns true whatever the server
    /// later answers.
    /// </summary>
    public bool ChangeGoalAmount(double amount)
    {
        smobile.Navigator.Pop(base.CanReturn());
        ModifySavingGoal(new PFMSavingGoal() { id = consignationID, goalAmount = new Amount(amount, SavingGoal.goalAmount.currency), linkedSavingsAccount = SavingGoal.linkedSavingsAccount }, OnGoalAmountModified);
        return true;
    }

    /// <summary>
    /// Same pattern as ChangeGoalAmount with only the end date changed; the success handler is
    /// OnSavingGoalModified.
    /// </summary>
    public bool ChangeEndDate(DateTime date)
    {
        smobile.Navigator.Pop(base.CanReturn());
        ModifySavingGoal(new PFMSavingGoal() { id = consignationID, endDate = date, linkedSavingsAccount = SavingGoal.linkedSavingsAccount }, OnSavingGoalModified);
        return true;
    }

    public bool ChangeOrpe(Orpe editedOrpe)
    {
        smobile.Navigator.Pop(base.CanReturn());
        ModifySavingGoal(new PFMSavingGoal() { id = consignationID, orpe = editedOrpe, linkedSavingsAccount = SavingGoal.linkedSavingsAccount }, OnSavingGoalModified);
        return true;
    }

    /// <summary>
    /// Dispatches a SavingGoalItem event before the modify request is sent.
    /// </summary>
    public void ModifySavingGoal(PFMSavingGoal viewForUpdate, Action<wsPFMHandleSavingGoalIn, wsPFMHandleSavingGoalOut> postAction)
    {
        smobile.DispatchEvent(new SavingGoalItem());
        AssembleEditGoalChain(viewForUpdate, SavingGoalActionEnum.SG_ACTION_MODIFY, postAction);
    }



    /// <summary>
    /// Sends the goal with the given action; the server's answer goes to postAction, errors to
    /// ShowError.
    /// </summary>
    void AssembleEditGoalChain(PFMSavingGoal goal, SavingGoalActionEnum action, Action<wsPFMHandleSavingGoalIn, wsPFMHandleSavingGoalOut> postAction)
    {
        // The lambda captures goal and action, so the request is built from them when the call
        // starts.
        CreateServiceCall<wsPFMHandleSavingGoalIn, wsPFMHandleSavingGoalOut>()
            .SetStartAction((context, handler) => smobile.comcore.wsPFMHandleSavingGoal(context, goal, action, handler))
            .SetSuccessHandler(postAction)
            .SetBusinessErrorsHandler(ShowError)
            .Start(PhaseFive);
    }

    /// <summary>
    /// The goal returned by the server replaces the loaded one and the view is redrawn.
    /// </summary>
    void OnSavingGoalModified(wsPFMHandleSavingGoalIn param, wsPFMHandleSavingGoalOut update)
    {
        SavingGoal = update.updatedSavingGoal;
        // VC may be null here, and then no reload happens.
        VC?.ReloadData(AccountOrigin.Automatic);
    }

    Orpe GetSuggestedOrpe()
    {
        // Null when the goal has no simulation or the simulation has no suggestion.
        return SavingGoal.orpeSimulation?.suggestedOrpe;
    }

    /// <summary>
    /// After the new goal replaces the old one, the user is offered the suggested standing-order
    /// amount. This happens only if the goal is not reached, a standing order exists and a
    /// suggestion was returned.
    /// </summary>
    void OnGoalAmountModified(wsPFMHandleSavingGoalIn param, wsPFMHandleSavingGoalOut update)
    {
        OnSavingGoalModified(param, update);

        bool reached = SavingGoal.Reached();
        bool hasOrpe = HasOrpe();
        Orpe suggestedOrpe = GetSuggestedOrpe();
        if (!reached && hasOrpe && suggestedOrpe != null)
            VC.ShowPrompt(TranslationExtensions.TranslateFormat(StringTable.GetString(65279), new string[] { StringTable.GetString(65235), suggestedOrpe.amount.GetPrettyUnsigned(DecimalFormat.NoDecimals), StringTable.GetString(65243), DateTimeExtensions.ToRelativeDateString(SavingGoal.endDate, RelativeDate.ServerNow) }), UpdateOrpeAmount, null);
    }
    /// <summary>
    /// Copies the current standing order, gives it the suggested amount, and passes it to the
    /// view's edit chain; the saved goal itself is not changed here.
    /// </summary>
    void UpdateOrpeAmount()
    {
        Orpe orpeForEvent = CloneOrpe();
        orpeForEvent.amount = GetSuggestedOrpe().amount;

        IQuickInvestView vC = VC;
        if (vC == null)
            return;
        vC.PresentOrpeChainForUpdate(orpeForEvent);
    }

    public void ShowDebitAccountPicker()
    {
        // With exactly one eligible account there is nothing to choose, so no picker opens.
        if (eligibleAccounts.Length == 1)
            return;

        VC.ShowDebitAccounts();
    }

    /// <summary>
    /// Sends id, linked savings account and standing order with the cancel action; PostCancellation
    /// handles success and ShowError handles business errors.
    /// </summary>
    public void CancelSavingGoal()
    {
        PFMSavingGoal savingGoal = new PFMSavingGoal()
        {
            id = SavingGoal.id,
            linkedSavingsAccount = SavingGoal.linkedSavingsAccount,
            orpe = SavingGoal.orpe
        };

        AssembleEditGoalChain(savingGoal, SavingGoalActionEnum.SG_ACTION_CANCEL, PostCancellation);
    }

    void PostCancellation(wsPFMHandleSavingGoalIn param, wsPFMHandleSavingGoalOut result)
    {
        // The id comes from the request's goal, not from the current SavingGoal field.
        smobile.DispatchEvent(new IdSubEvent(param.savingGoal.id));
        VC.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(65246), Dict.Main), CloseScreen, false);
    }

    /// <summary>
    /// Unlike HandleError, this leaves PaymentData alone and sets no dismiss action.
    /// </summary>
    void ShowError(wsBusinessError[] result)
    {
        string error = GetErrorFromArray(result);
        VC.ShowFeedback(false, error, null, false);
    }

    /// <summary>
    /// Uses the first error's clientMsg. A null or empty array, a null first entry or an empty
    /// message falls back to the translated string 65334.
    /// </summary>
    string GetErrorFromArray(wsBusinessError[] errors)
    {
        string error = null;
        if (errors != null && errors.Length > 0)
            error = errors[0]?.clientMsg;
        if (string.IsNullOrEmpty(error))
            error = TranslationExtensions.Translate(StringTable.GetString(65334), Dict.Main);
        return error;
    }
    public bool DeleteOrpe(Orpe orpe)
    {
        // Cancels the given standing order with an empty string argument; business errors get no
        // handler.
        return CreateServiceCall<wsHandleOrpeIn, wsHandleOrpeOut>()
       .SetStartAction(delegate (ServiceContext myContext, core2.comcore.comcoreResultHandler<wsHandleOrpeIn, wsHandleOrpeOut> myHandler)
       {
           smobile.comcore.wsHandleOrpe(myContext, orpe, OrpeActionEnum.ORPE_CANCEL, string.Empty, myHandler);
       })
       .SetSuccessHandler(HandleOrpeOutCome)
       .SetBusinessErrorsHandler(null).Start(1);
    }

    /// <summary>
    /// The view is told the outcome first. Success shows a confirmation and fetches the goal again;
    /// failure only shows a message.
    /// </summary>
    void HandleOrpeOutCome(wsHandleOrpeIn input, wsHandleOrpeOut outcome)
    {
        IQuickInvestView vC = VC;
        vC.OrpeDeletion(outcome.success);

        if (outcome.success)
        {
            ((IViewPresenter)VC)?.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(65284), Dict.Main), null, false);

            ReFreshGoalState();
            return;
        }
        ((IViewPresenter)VC)?.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(65382), Dict.Main), null, false);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePFMGoalsDetails, base.Navigation.Source, null);
    }

    public DataSection[] GetDetailSections()
    {

        // Null while no goal is loaded. The three view callbacks are handed to the goal for
        // editing amount, standing order and end date.
        return SavingGoal?.GetDetailInformation(VC.PresentAmountUpdate, VC.PresentOrpeUpdate, VC.PresentEndDateUpdate);
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(65398);
    }

    /// <summary>
    /// A direction equal to the enum's zero value takes message 65372, and any other takes 65350.
    /// The amount starts at 0 in the currency of string 65467. SelectedAccount and the goal's
    /// linked savings account are dereferenced, so both must be set.
    /// </summary>
    public PFMSavingGoalPaymentData CreatePaymentData(SavingGoalPaymentDirectionEnum direction)
    {
        string communicationMessage = direction == 0 ? TranslationExtensions.Translate(StringTable.GetString(65372), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(65350), Dict.Main);

        return new PFMSavingGoalPaymentData()
        {
            savingGoalPaymentDirection = direction,
            amount = new Amount(0, StringTable.GetString(65467)),
            accountID = SelectedAccount.id,
            account = SelectedAccount,
            linkedSavingsAccountID = SavingGoal.linkedSavingsAccount.id,
            eligibleAccounts = eligibleAccounts,
            goal = SavingGoal,
            savingGoalID = SavingGoal.id,
            communication = new Communication(communicationMessage, SavingGoal.name, "", "")
        };
    }

    /// <summary>
    /// The amount is the goal's whole current amount and the action is SG_ACTION_COMPLETE; orpeId
    /// stays null when the goal has no standing order.
    /// </summary>
    public PFMSavingGoalPaymentData CreateDisinvestPaymentData()
    {
        PFMSavingGoalPaymentData paymentData = new PFMSavingGoalPaymentData()
        {
            savingGoalPaymentDirection = SavingGoalPaymentDirectionEnum.SAVINGGOAL_DISINVEST,
            amount = new Amount(SavingGoal.currentAmount.value, StringTable.GetString(65471)),
            accountID = SelectedAccount.id,
            account = SelectedAccount,
            linkedSavingsAccountID = SavingGoal.linkedSavingsAccount.id,
            eligibleAccounts = eligibleAccounts,
            goal = SavingGoal,
            savingGoalID = SavingGoal.id,
            savingGoalAction = SavingGoalActionEnum.SG_ACTION_COMPLETE
        };

        paymentData.orpeId = SavingGoal.orpe?.orpeId;
        paymentData.communication = new Communication(TranslationExtensions.Translate(StringTable.GetString(65411), Dict.Main), SavingGoal.name, null, null);

        return paymentData;
    }

    public void CloseScreen()
    {
        smobile.Navigator.Pop(base.CanReturn());
    }

    public bool HasOrpe()
    {
        return SavingGoal.HasOrpe();
    }

    public Communication GetCommunication()
    {
        return SavingGoal.orpe?.communication;
    }

    /// <summary>
    /// Returns null without a standing order. The copy's communication is rebuilt from its second
    /// and third parts only.
    /// </summary>
    public Orpe CloneOrpe()
    {
        if (SavingGoal.orpe == null)
            return null;

        Orpe orpe = new Orpe(SavingGoal.orpe);
        orpe.communication = new Communication(orpe.communication.communication2, orpe.communication.communication3);

        return orpe;
    }

    public override void OnFocus()
    {
        base.OnFocus();
        // The pending action is read into a local and cleared only after it returns, so it runs at
        // most once per assignment.
        System.Action actionForOnFocus = this.actionForOnFocus;
        if (actionForOnFocus != null)
        {
            actionForOnFocus();
        }
        this.actionForOnFocus = null;
    }

    void GetSavingGoal(ServiceContext myContext, core2.comcore.comcoreResultHandler<wsPFMGetSavingGoalIn, wsPFMGetSavingGoalOut> myHandler)
    {
        smobile.comcore.wsPFMGetSavingGoal(myContext, consignationID, myHandler);
    }

    /// <summary>
    /// Sends the same request as GetSavingGoal; only the success handler set in ReFreshGoalState
    /// differs.
    /// </summary>
    void RefreshSavingGoal(ServiceContext myContext, core2.comcore.comcoreResultHandler<wsPFMGetSavingGoalIn, wsPFMGetSavingGoalOut> myHandler)
    {
        smobile.comcore.wsPFMGetSavingGoal(myContext, consignationID, myHandler);
    }

    /// <summary>
    /// InvestGoal and DisinvestServiceMethod send the same PaymentData and differ only in the
    /// boolean flag.
    /// </summary>
    void InvestGoal(ServiceContext myContext, core2.comcore.comcoreResultHandler<wsPFMHandleSavingGoalTransactionIn, wsPFMHandleSavingGoalTransactionOut> myHandler)
    {
        smobile.comcore.wsPFMHandleSavingGoalTransaction(myContext, PaymentData, true, myHandler);
    }

    void DisinvestServiceMethod(ServiceContext myContext, core2.comcore.comcoreResultHandler<wsPFMHandleSavingGoalTransactionIn, wsPFMHandleSavingGoalTransactionOut> myHandler)
    {
        smobile.comcore.wsPFMHandleSavingGoalTransaction(myContext, PaymentData, false, myHandler);
    }

    void HideExtraSection()
    {
        VC.HideQuickInvestOverview();
        VC.DisableCheckControl();
    }
}
