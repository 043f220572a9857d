/*
 * Base presenter for the flow that creates or edits a standing order and leaves the end of the
 * flow to subclasses through Exit. It starts either with no order, which Init replaces with a
 * default one, or with an order passed in for edit mode. Verify sends a check call whose response
 * goes to the view and may set StatusText to a redirect. ExecutePayment then either opens that
 * redirect or sends a create or update call; on success a refresh event goes out and Exit runs. A
 * particular business error on the check asks for a separate regulatory authentication.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using core2;

internal abstract partial class OrpePaymentBase : PaymentFlowBase<IOrpeSummaryView>, IExitableSession, IPaymentFlow, IScreen , core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC, core2.IBlockRestrictedUsers, IRotatorSectionProvider
{
    public Orpe CurrentOrpe { get; private set; }
    public bool IsEditMode { get; private set; }

    protected OrpePaymentBase(IViewPresenter events) : base(events)
    {
        // CurrentOrpe stays null here so that Init builds a default order.
        IsEditMode = false;
        CurrentOrpe = null;
    }

    protected OrpePaymentBase(IViewPresenter events, Orpe orpe, bool updateMode) : base(events)
    {
        IsEditMode = updateMode;
        // The flow works on a new Orpe built from the given one rather than on the caller's
        // instance.
        CurrentOrpe = new Orpe(orpe);
        if (smobile.AppSettings.af)
        {
            base.InputParams = new CommunicationInputParams(CurrentOrpe.beneficiary);
        }
        // Called only after CurrentOrpe is set, since SetSaveBeneficiary reads it without a null
        // check.
        InitSaveBeneficiary();
    }

    public override void Init()
    {
        base.Init();
        // An order given to the constructor is kept as it is.
        if (CurrentOrpe != null)
        {
            SetDataLoaded();
            return;
        }

        // The default order has no beneficiary, so IsComplete stays false until one is set.
        CurrentOrpe = new Orpe()
        {
            firstMaturityDate = SessionState.NextDay,
            amount = new Amount(0, StringTable.GetString(15733)),
            orderingCustomerAccount = smobile.comcore.cache.GetDefaultDebitAccount()
        };

        SetDataLoaded();
    }

    public override bool IsComplete()
    {
        if (CurrentOrpe == null)
        {
            return false;
        }

        var account = CurrentOrpe.orderingCustomerAccount;
        // Example: an amount of 0 counts as near zero and gives false; 25 with an account and a
        // named beneficiary gives true.
        if (account != null && CurrentOrpe.amount != null && !DoubleExtensions.IsNearZero(CurrentOrpe.amount.value) && CurrentOrpe.beneficiary != null && CurrentOrpe.beneficiary.name != null)
        {
            return true;
        }

        return false;
    }

    public override bool NeedsDortelio()
    {
        if (IsEditMode)
        {
            return false;
        }

        // Outside edit mode, a beneficiary without id always needs it; one with an id needs it
        // only when it is to be saved.
        return CurrentOrpe.beneficiary.id != null ? CurrentOrpe.shouldSaveBeneficiary : true;
    }

    private void OnOrpeChecked(wsHandleOrpeIn request, wsHandleOrpeOut paymentOut)
    {
        if (paymentOut == null)
        {
            return;
        }

        View.HandleVerifyResponse(paymentOut.errors);
        // StatusText holds the redirect HTML, and ExecutePayment looks at it first.
        StatusText = paymentOut.redirectHTML;
    }
    
    public override bool ExecutePayment()
    {
        // A non-empty StatusText sends the user to the redirect with ErrorMessage and makes no
        // service call.
        if (!string.IsNullOrEmpty(StatusText))
        {
            return smobile.Navigator.OpenTPPPaymentCreation(StatusText, ErrorMessage);
        }
        
        //openTPP is not set, so we work as usual
        {
            // The same call serves creation and update; only the action differs.
            var orpeActionEnum = IsEditMode ? OrpeActionEnum.ORPE_UPDATE : OrpeActionEnum.ORPE_CREATE;
            return CreateServiceCall<wsHandleOrpeIn, wsHandleOrpeOut>()
                .SetStartAction((context, resultHandler) => smobile.comcore.wsHandleOrpe(context, CurrentOrpe, orpeActionEnum, ErrorMessage, resultHandler))
                .SetSuccessHandler(OnOrpeHandled)
                .SetBusinessErrorsHandler(HandleBusinessErrors).Start(OperationDialog.INSTALLMENT_PAYMENT);
        }
    }

    public void InitSaveBeneficiary()
    {
        // Defaults to false when there is no order or no beneficiary.
        SetSaveBeneficiary((CurrentOrpe != null && CurrentOrpe.beneficiary != null) ? CurrentOrpe.beneficiary.isNewBeneficiary : false);
    }

    public bool ShouldSaveBeneficiary()
    {
        return CurrentOrpe.shouldSaveBeneficiary;
    }

    public void SetSaveBeneficiary(bool flag)
    {
        // The flag is kept on both the order and its beneficiary; ShouldSaveBeneficiary reads the
        // order's flag.
        if (CurrentOrpe.beneficiary != null)
        {
            CurrentOrpe.beneficiary.shouldSaveBeneficiary = flag;
        }
        CurrentOrpe.shouldSaveBeneficiary = flag;
    }
    
    public virtual string GetRotatorSection()
    {
        // Gives null when the af setting is off.
        return !smobile.AppSettings.af ? null : StringTable.GetString(15737);
    }

    protected override void CreateNavigationEvent()
    {
        NavigationEvent navigationEvent = IsEditMode ? NavigationEvent.installment_update_beginOfFlow : NavigationEvent.installment_create_beginOfFlow;
        smobile.NavigationDispatcher.LogNavigationBySource(navigationEvent, Navigation.Source, null);
    }

    private void CheckOrpe(ServiceContext context, comcore.comcoreResultHandler<wsHandleOrpeIn, wsHandleOrpeOut> resultHandler)
    {
        smobile.comcore.wsHandleOrpe(context, CurrentOrpe, OrpeActionEnum.ORPE_CHECK, ErrorMessage, resultHandler);
    }

    private void HandleCheckErrors(wsBusinessError[] businessErrors)
    {
        // On that error, confirming the authentication clears the verify response and cancelling
        // takes the view back to the check screen.
        if (HasBusinessError(businessErrors))
        {
            RequestRegulatoryAuthentication(new RegulatoryInfoRedirect(), new Action(ResetVerifyResponse), new Action(OnRedirectCancelled));
        }
        else
        {
            HandleBusinessErrors(businessErrors);
        }
    }

    public override bool Verify()
    {
        return CreateServiceCall<wsHandleOrpeIn, wsHandleOrpeOut>()
            .SetStartAction(CheckOrpe)
            .SetSuccessHandler(OnOrpeChecked)
            .SetBusinessErrorsHandler(HandleCheckErrors).Start(1);
    }

    /// <summary>
    /// The order is done: the screens below reload their data and the flow ends.
    /// </summary>
    private void OnOrpeHandled(wsHandleOrpeIn request, wsHandleOrpeOut response)
    {
        // The refresh event goes out before Exit closes the flow.
        smobile.DispatchEvent(new RefreshedEvent());
        Exit();
    }

    /// <summary>
    /// The user confirms the regulatory notice through an authentication of its own.
    /// </summary>
    private void RequestRegulatoryAuthentication(RegulatoryRedirectBase redirect, Action onConfirmed, Action onCancelled)
    {
        smobile.Navigator.Authenticate(new AuthenticationRequest
        {
            Context = new InvocationContext(this, InvokationSource.open_banking_regulatory) { Options = redirect },
            OnSuccess = context => onConfirmed(),
            OnFailure = context => onCancelled()
        });
    }

    private void OnRedirectCancelled()
    {
        View.ResetToCheckScreen();
    }

    private void ResetVerifyResponse()
    {
        View.HandleVerifyResponse(null);
    }

    #region Abstract

    /// <summary>
    /// Subclasses end the flow here; it runs after a successful create or update.
    /// </summary>
    public abstract void Exit();
    #endregion
}
