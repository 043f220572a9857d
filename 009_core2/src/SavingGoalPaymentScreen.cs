/// <summary>
/// Drives a saving-goal payment in two service steps that share PaymentData. Verify sends it
/// through SimulatePayment with the simulation flag true; a non-null reply moves the view to the
/// validate screen and a null one back to the check screen. ExecutePayment then sends the same data
/// with the flag false. On success, a create action shows feedback and then dispatches an event and
/// calls Exit, while other actions first broadcast the new balances of the linked savings account
/// and the paying account. Business errors from either step show the first error's message and then
/// reset to the check screen. Data is marked loaded at Init with no fetch, and Exit is left to
/// subclasses.
/// </summary>
internal abstract class SavingGoalPaymentScreen : ScreenBase3<IScreenResetView>, ISavingGoalPaymentModel, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC, IPaymentFlow, core2.IBlockRestrictedUsers {
    public const int FirstState = 1;
    public const int SecondState = 2;

    private core2.PFMSavingGoalPaymentData _paymentData;

    public core2.PFMSavingGoalPaymentData PaymentData {
        get {
            return _paymentData;
        }
        private set {
            _paymentData = value;
        }
    }

    public SavingGoalPaymentScreen (core2.PFMSavingGoalPaymentData pPaymentData, IViewPresenter pPresenter):base (pPresenter)
    {
        PaymentData = pPaymentData;
    }

    public override void Init ()
    {
        base.Init ();
        SetDataLoaded ();
    }

    /*
     * Check if the user select all needed choices and choose values
     */
    public bool IsComplete ()
    {
        if (PaymentData == null)
            return false;

        // A missing account ID fails the check, and so does an amount that
        // DoubleExtensions.IsNearZero treats as zero, which covers tiny nonzero values too.
        if (PaymentData.accountID == null || DoubleExtensions.IsNearZero (PaymentData.amount.value))
            return false;

        return true;
    }

    public abstract void Exit ();

    /*
     * Warn DorteLio protection need to be verified
     */
    public bool NeedsDortelio ()
    {
        return true;
    }

    public bool Verify ()
    {
        // Returns whatever Start reports for the simulated call; the reply reaches
        // OnPaymentChecked, and business errors reach ShowPaymentError.
        return ((CreateServiceCall<core2.wsPFMHandleSavingGoalTransactionIn, core2.wsPFMHandleSavingGoalTransactionOut> ()).SetStartAction (SimulatePayment).SetSuccessHandler (OnPaymentChecked).SetBusinessErrorsHandler (ShowPaymentError).Start (1));
    }

    private void OnPaymentChecked (core2.wsPFMHandleSavingGoalTransactionIn pRequest, core2.wsPFMHandleSavingGoalTransactionOut pData)
    {
        if (pData == null)
        {
            View.ResetToCheckScreen ();

            return;
        }

        View.ResetToValidateScreen ();
    }

    /*
     * Execute payment
     */
    public bool ExecutePayment ()
    {
        // Same PaymentData as in Verify, but with the flag false where SimulatePayment passes
        // true.
        return ((CreateServiceCall<core2.wsPFMHandleSavingGoalTransactionIn, core2.wsPFMHandleSavingGoalTransactionOut> ()).SetStartAction ((core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsPFMHandleSavingGoalTransactionIn, core2.wsPFMHandleSavingGoalTransactionOut> pCallback) => core2.smobile.comcore.wsPFMHandleSavingGoalTransaction (pContext, PaymentData, false, pCallback)).SetSuccessHandler (TransactionConfirmed).SetBusinessErrorsHandler ((core2.wsBusinessError[] pBusinessError) => ShowPaymentError (pBusinessError)).Start (2));
    }

    private void TransactionConfirmed (core2.wsPFMHandleSavingGoalTransactionIn request, core2.wsPFMHandleSavingGoalTransactionOut result)
    {
        if (request.paymentData.savingGoalAction == core2.SavingGoalActionEnum.Create)
        {
            // The selection event and Exit run inside the callback given to ShowFeedback, not
            // straight after this call.
            View.ShowFeedback (true, result.successMessage, () => {
                core2.smobile.DispatchEvent (new SelectedEvent ());
                Exit ();
            }, false);
        }
        else
        {
            // Each balance event is sent only when the reply carries that balance: the new ED
            // balance goes with the linked savings account ID and the CC balance with the paying
            // account ID.
            if (result.newEDSolde != null)
                core2.smobile.DispatchEvent (new IdAmountEvent (request.paymentData.linkedSavingsAccountID, result.newEDSolde));

            if (result.newCCSolde != null)
                core2.smobile.DispatchEvent (new IdAmountEvent (request.paymentData.accountID, result.newCCSolde));

            View.ShowFeedback (true, result.successMessage, () =>
            {
                core2.smobile.DispatchEvent (new NoticeEvent ());
                Exit ();
            }, false);
        }
    }

    private void ShowPaymentError (core2.wsBusinessError[] pBusinessError)
    {
        string msg = null;

        if (pBusinessError != null)
        {
            if (pBusinessError.Length != 0)
            {
                core2.wsBusinessError businessError = pBusinessError[0];
                msg = ((businessError != null) ? businessError.clientMsg : null);
            }
        }
        if (string.IsNullOrEmpty (msg))
        {
            msg = TranslationExtensions.Translate (StringTable.GetString (64411), core2.Dict.Main);
        }
        // ResetToCheckScreen is passed as the feedback callback, returning to the check step; the
        // final argument is true here, while both success feedbacks pass false.
        View.ShowFeedback (false, msg, View.ResetToCheckScreen, true);
    }

    protected override void CreateNavigationEvent ()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource (core2.NavigationEvent.invokePFMGoalPayment, this.Navigation.Source, null);
    }

    /// <summary>
    /// Start action for Verify. The true flag marks the request as a simulation, in contrast to
    /// ExecutePayment.
    /// </summary>
    private void SimulatePayment (core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsPFMHandleSavingGoalTransactionIn, core2.wsPFMHandleSavingGoalTransactionOut> pCallback)
    {
        core2.smobile.comcore.wsPFMHandleSavingGoalTransaction (pContext, PaymentData, true, pCallback);
    }
}
