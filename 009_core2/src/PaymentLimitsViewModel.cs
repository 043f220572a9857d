/*
 * Shows and edits the user's per-operation bank transfer limit. Init fetches the current limits,
 * OnLimitsLoaded copies them into SelectedLimit and LoadedLimit, and SetSelectedLimit tracks
 * whether the user's pick differs from the loaded value. Submit compares the pick with the loaded
 * value: a raise first goes through strong reauthentication, which on success ends the modal chain
 * and runs UpdateLimits, while an equal or lower value is updated directly. On completion, an
 * IndexChangedEvent carries the new limit, and the view shows feedback whose action closes the
 * screen.
 */
using System;
using core2;

class PaymentLimitsViewModel : ScreenBase3<ISummaryView2>, IPaymentLimitsScreen, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    // Members
    public const int ScreenVersion = 1;
    public string headerText;
    public string titleText;

    public int SelectedLimit { get; set; }

    public int OperationLimit { get; set; }

    public int SnetLimit { get; set; }

    public bool IsLimitChanged { get; private set; }

    public int LoadedLimit { get; set; }

    // Constructor
    public PaymentLimitsViewModel(IViewPresenter view) : base(view)
    {
        this.headerText = PYQPresentation.PaymentLimitsHeader;
        this.titleText = PYQPresentation.PaymentLimitsTitle;
        // Starting values; OnLimitsLoaded later overwrites SnetLimit with the service value, while
        // OperationLimit keeps 500 in the code shown here.
        this.OperationLimit = 500;
        this.SnetLimit = 10000;
    }

    // RequestProxy
    public override void Init()
    {
        base.Init();
        this.CreateServiceCall<wsPayconiqGetBankTransferLimitsIn, wsPayconiqGetBankTransferLimitsOut>().SetStartAction(smobile.comcore.wsPayconiqGetBankTransferLimits).SetSuccessHandler(new Action<wsPayconiqGetBankTransferLimitsIn, wsPayconiqGetBankTransferLimitsOut>(this.OnLimitsLoaded)).SetBusinessErrorsHandler(new Action<wsBusinessError[]>(this.ShowServiceError)).Run();
    }

    public void SetSelectedLimit(int newLimitSetUp)
    {
        this.SelectedLimit = newLimitSetUp;
        // IsLimitChanged is true only while the picked limit differs from the loaded one held in
        // LoadedLimit.
        this.IsLimitChanged = this.SelectedLimit != this.LoadedLimit;
    }

    private AuthenticationFlow AuthFlow
    {
        get;
        set;
    }

    /// <summary>
    /// Always asks for strong reauthentication, whatever the direction of the change, unlike
    /// Submit.
    /// </summary>
    public void StartLimitUpdateAuthentication()
    {
        ReauthenticateAndUpdateLimits();
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePYQPaymentLimits, base.Navigation.Source, null);
    }

    public void OnLimitsLoaded(wsPayconiqGetBankTransferLimitsIn In, wsPayconiqGetBankTransferLimitsOut Out)
    {
        decimal? operationMaxAmount;
        if (Out == null || Out.BankTransferLimits == null)
            operationMaxAmount = null;
        else
            operationMaxAmount = Out.BankTransferLimits.OperationMaxAmount;
        // The cast drops the fractional part, so 750.90 becomes 750.
        this.SelectedLimit = (int)operationMaxAmount.Value;
        // LoadedLimit keeps the limit as loaded from the service, used later to tell a raise from a
        // lowering.
        this.LoadedLimit = this.SelectedLimit;

        decimal? snetOperationMaxAmount;
        if (Out == null || Out.BankTransferLimits == null)
            snetOperationMaxAmount = null;
        else
            snetOperationMaxAmount = Out.BankTransferLimits.SnetOperationMaxAmount;
        this.SnetLimit = (int)snetOperationMaxAmount.Value;
        SetDataLoaded();
    }

    internal void Submit()
    {
        // Example: with LoadedLimit 500, picking 1000 requires reauthentication first, while
        // picking 300 or 500 sends the update at once.
        if (this.SelectedLimit > this.LoadedLimit)
        {
            ReauthenticateAndUpdateLimits();
        }
        else
        {
            UpdateLimits();
        }
    }

    internal void UpdateLimits()
    {
        this.CreateServiceCall<wsPayconiqUpdateBankTransferLimitsIn, wsPayconiqUpdateBankTransferLimitsOut>().SetStartAction(delegate (ServiceContext context, comcore.comcoreResultHandler<wsPayconiqUpdateBankTransferLimitsIn, wsPayconiqUpdateBankTransferLimitsOut> resultHandler)
        {
            // The selected limit is passed for both limit arguments of the update call.
            smobile.comcore.wsPayconiqUpdateBankTransferLimits(context, SelectedLimit, SelectedLimit, resultHandler);
        }).SetSuccessHandler(new Action<wsPayconiqUpdateBankTransferLimitsIn, wsPayconiqUpdateBankTransferLimitsOut>(this.OnUpdateLimitsCompleted)).SetBusinessErrorsHandler(new Action<wsBusinessError[]>(this.ShowServiceError)).Start(1);
    }

    public void OnUpdateLimitsCompleted(wsPayconiqUpdateBankTransferLimitsIn In, wsPayconiqUpdateBankTransferLimitsOut Out)
    {
        // The event is dispatched even when the view is already gone; only the feedback is skipped
        // then.
        smobile.DispatchEvent(new IndexChangedEvent(this.SelectedLimit));
        if (View == null)
            return;
        View.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(88940), Dict.Main), new Action(this.CloseScreen), true);
    }

    public void CloseScreen()
    {
        smobile.Navigator.Pop(false);
    }

    /// <summary>
    /// Only the first error's client message is shown; a null or empty array, a null first entry or
    /// an empty message shows nothing.
    /// </summary>
    private void ShowServiceError(wsBusinessError[] errors)
    {
        if (errors == null || errors.Length == 0 || errors[0] == null)
            return;
        if (string.IsNullOrEmpty(errors[0].clientMsg))
            return;
        View.ShowFeedback(false, errors[0].clientMsg, null, false);
    }

    protected void ReauthenticateAndUpdateLimits()
    {
        smobile.Navigator.Authenticate(new AuthenticationRequest
        {
            AuthType = AuthenticationType.ReauthStrong,
            OnSuccess = new Action<InvocationContext>(ExecuteSmobileCall),
            OnFailure = new Action<InvocationContext>(ShowError)
        });
    }

    /// <summary>
    /// Runs after successful reauthentication: it ends the modal chain and passes UpdateLimits as
    /// the action to run.
    /// </summary>
    void ExecuteSmobileCall(InvocationContext context)
    {
        smobile.Navigator.StopModalChain(new Action(this.UpdateLimits));
    }

    /// <summary>
    /// When reauthentication fails, the modal chain is ended with no follow-up action, so no update
    /// is sent.
    /// </summary>
    static void ShowError(InvocationContext context)
    {
        smobile.Navigator.StopModalChain(null);
    }
}
