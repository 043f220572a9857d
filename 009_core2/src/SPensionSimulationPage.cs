/*
 * Summary screen for starting an SPension order from a simulation. Init sends a start-order
 * request built from the simulation's amount and contract type, stores the response in StartOrder
 * and builds SummaryItems from it. Each picker callback edits StartOrder in place, and RefreshView
 * then rebuilds the summary and redraws the view. ValidateOrder sends the edited values for
 * validation and, on success, opens the contract synthesis screen. Business errors become failure
 * feedback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using core2;

internal partial class SPensionSimulationPage : ScreenBase3<IAccountPickerView2>, IPage, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public const int Version = 1;
    /// <summary>
    /// Null when the single-argument constructor is used. In that case the start-order request is
    /// sent with null input and ValidateOrder sends no plan number.
    /// </summary>
    protected wsSPensionStartOrderIn StartOrderInput;
    private wsSPensionStartOrderOut _startOrder;
    public wsSPensionStartOrderOut StartOrder
    {
        get { return _startOrder; }
        private set { _startOrder = value; }
    }

    public List<ListItem> SummaryItems;


    public SPensionSimulationPage(IViewPresenter pView) : base(pView) {
    }

    /// <summary>
    /// Seeds the start-order request with only the simulation's monthly amount and chosen contract
    /// type; other fields keep their defaults.
    /// </summary>
    public SPensionSimulationPage(IViewPresenter pView, wsSPensionGetSimulationIn pSimulation) : base(pView)
    {
        StartOrderInput = new wsSPensionStartOrderIn
        {
            AmountToInvest = pSimulation.monthlyInvestingAmount,
            ChoosenContractType = pSimulation.choosenContractType
        };
    }

    public override void Init()
    {
        base.Init();

        // The start action is SendStartOrderRequest, so StartOrderInput is read when the call
        // starts, not when Init runs.
        CreateServiceCall<wsSPensionStartOrderIn, wsSPensionStartOrderOut>()
            .SetStartAction(SendStartOrderRequest)
            .SetSuccessHandler(PopulateSPensionStartOrderResponse)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    private void PopulateSPensionStartOrderResponse(wsSPensionStartOrderIn pRequest, wsSPensionStartOrderOut pResponse)
    {
        StartOrder = pResponse;
        BuildSummaryItems();
        SetDataLoaded();
    }

    /// <summary>
    /// The summary: its header, the information row, then the account, amount, periodicity and
    /// first payment date, each row opening its picker.
    /// </summary>
    private void BuildSummaryItems()
    {
        // A new list is built each time, so every refresh replaces the previous rows instead of
        // appending to them.
        SummaryItems = new List<ListItem>();
        BuildSummaryListHeader();
        SummaryItems.Add(new FeedbackModel { Title = SPensionPresentation.InfoTitle, OnConfirm = View.OnInfoClick });
        // GetSelectedAccount can mark an account as chosen, so building the summary also fixes the
        // default selection in StartOrder.
        SummaryItems.Add(new AccountItem { Name = SPensionPresentation.DetailsAccount, Account = GetSelectedAccount(), OnActivate = View.OpenAccountPicker });
        SummaryItems.Add(new AmountActionItem { Name = SPensionPresentation.DetailPayment, Amount = StartOrder.AmountToInvest, OnActivate = View.OpenAmountPicker });
        SummaryItems.Add(new SPensionSimulationModel { Title = SPensionPresentation.DetailPeriod, Periodicities = StartOrder.ContractInputLimitData.PeriodicityList, OnActivate = View.OpenPeriodicityPicker });
        SummaryItems.Add(new DateActionItem { Name = SPensionPresentation.DetailFirstMaturity, Date = StartOrder.FirstPaymentDate, OnActivate = View.OpenDatePicker });
    }

    /// <summary>
    /// Virtual, so subclasses can change the header. The base version adds an empty spacer row,
    /// then a pair of subtitle and contract details.
    /// </summary>
    protected virtual void BuildSummaryListHeader()
    {
        SummaryItems.Add(new EmptyItem());

        ListItem headerSection = new PairItem
        {
            Key = SPensionPresentation.SummarySubTitle,
            Value = SPensionPresentation.ContractDetails,
        };

        SummaryItems.Add(headerSection);
    }

    public bool SelectAccount(AccountPickedArgs pArgs)
    {
        // Only one account stays chosen: the old one is cleared before the new one is set.
        var account = StartOrder.EligibleAccounts.FirstOrDefault(c => c.isChoosen);
        if (account != null)
            account.isChoosen = false;

        // Matches on the label of the first picked account only, not on its id.
        StartOrder.EligibleAccounts.FirstOrDefault(c => c.account.label == pArgs.accounts[0].label).isChoosen = true;

        View.ManageRightNavButton(true);

        return RefreshView();
    }

    public bool SelectAmount(AmountPickedArgs pAmount)
    {
        // Replaces the amount with a new Amount built from the picked value and currency.
        StartOrder.AmountToInvest = new Amount(pAmount.amount, pAmount.currency);
        return RefreshView();
    }

    public bool SelectPeriodicity(SelectableItemArgs<SPensionPeriodicityEnum> pPeriodicity)
    {
        // Same single-choice pattern as accounts, matching the new entry on PeriodicityValue.
        var previouslyChoosenElem = StartOrder.ContractInputLimitData.PeriodicityList.FirstOrDefault(t => t.IsChoosen);
        if (previouslyChoosenElem != null)
            previouslyChoosenElem.IsChoosen = false;

        StartOrder.ContractInputLimitData.PeriodicityList.FirstOrDefault(t => t.PeriodicityValue == pPeriodicity.Result).IsChoosen = true;

        return RefreshView();
    }

    public bool SelectFirstPaymentDate(DateChangeArgs pDate)
    {
        StartOrder.FirstPaymentDate = pDate.date;
        return RefreshView();
    }

    private bool RefreshView()
    {
        // Pop(false) runs only when AppSettings.af is false. The summary is rebuilt and redrawn in
        // both cases, and the result is always true.
        if (smobile.AppSettings.af == false)
            smobile.Navigator.Pop(false);

        CanReturn();

        BuildSummaryItems();
        View.Refresh();

        return true;
    }


    public Account GetSelectedAccount()
    {
        // With exactly one eligible account, that account is marked chosen. If StartOrder is null
        // this is false, and the method ends up returning null.
        bool singleAccount = StartOrder != null && StartOrder.EligibleAccounts.Length == 1;
        if (singleAccount)
        {
            AccountToChoose accountToChoose = StartOrder.EligibleAccounts[0];
            accountToChoose.isChoosen = true;
        }

        var accToChoose = StartOrder?.EligibleAccounts.FirstOrDefault(ac => ac.isChoosen);

        if (accToChoose != null)
        {
            return accToChoose.account;
        }
        else
        {
            // Fallback: the cached default debit account is chosen if it is among the eligible
            // ones, compared by id. Example: with eligible A and B, none chosen and default B, B
            // is marked chosen and returned; with default C the result is null.
            var defaultAcc = smobile.comcore.cache.GetDefaultDebitAccount();

            accToChoose = StartOrder?.EligibleAccounts.FirstOrDefault(ac => ac.account.id.Equals(defaultAcc.id));

            if (accToChoose != null)
            {
                accToChoose.isChoosen = true;
                return accToChoose.account;
            }
            else
                return null;
        }
    }

    public bool ValidateAccount()
    {
        Account debitAccount = GetSelectedAccount();

        // Null means no account could be chosen, either because none was marked or because none
        // matched the default.
        if (debitAccount == null)
        {
            View.ShowFeedback(false, SPensionPresentation.InvalidAccount, null, false);
            return false;
        }

        return true;
    }

    public void ValidateOrder()
    {
        var debitAccount = GetSelectedAccount();

        // Periodicity and contract type are the first marked entries, or null when none is marked.
        var request = new wsSPensionValidateOrderIn
        {
            PlanNumber = StartOrderInput?.PlanNumber,
            AmountToInvest = StartOrder.AmountToInvest,
            FirstPaymentDate = StartOrder.FirstPaymentDate,
            ChoosenAccount = debitAccount.id,
            ChoosenPeriod = StartOrder.ContractInputLimitData.PeriodicityList.FirstOrDefault(p => p.IsChoosen),
            ChoosenContractType = StartOrder.EligibleContractTypes.FirstOrDefault(p => p.isChoosen),
            RequestType = SPensionValidateOrderRequestTypeEnum.VALIDATEORDER
        };

        // The page's Version constant is used as the request code passed to Start.
        CreateServiceCall<wsSPensionValidateOrderIn, wsSPensionValidateOrderOut>()
            .SetStartAction((context, handler) => smobile.comcore.wsSPensionValidateOrder(context, request, handler))
            .SetSuccessHandler(PopulateValidateOrderResponse)
            .SetBusinessErrorsHandler(ReportBusinessErrors)
            .Start(Version);
    }

    /// <summary>
    /// Virtual, so subclasses can replace the default of opening contract synthesis with argument
    /// false.
    /// </summary>
    protected virtual void PopulateValidateOrderResponse(wsSPensionValidateOrderIn pRequest, wsSPensionValidateOrderOut pResponse)
    {
        smobile.Navigator.OpenSPensionContractSynthesis(false);
    }

    private void ReportBusinessErrors(wsBusinessError[] pWsBusinessError)
    {
        string feedbackMessage = null;
        bool isError = false;

        if (pWsBusinessError != null && pWsBusinessError.Length > 0)
        {
            feedbackMessage = pWsBusinessError[0].clientMsg;
            // isBusinessError arrives as text and is lowercased before conversion, so "True"
            // becomes true.
            isError         = Convert.ToBoolean(pWsBusinessError[0].isBusinessError.ToLower());
        }

        // With no errors, or when the first error is not a business error, label 87928 is used
        // whatever the client message. Example: isBusinessError "true" with an empty clientMsg
        // gives label 87878.
        if (isError == false)
            feedbackMessage = "getLabel(87928)".Translate(Dict.Main);
        else if (string.IsNullOrEmpty(feedbackMessage))
            feedbackMessage = "getLabel(87878)".Translate(Dict.Main);


        View.ShowFeedback(false, feedbackMessage, () => { }, true);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSPensionSummary, base.Navigation.Source, null);
    }

    /// <summary>
    /// Reads StartOrderInput at call time, so it is null after the single-argument constructor.
    /// </summary>
    private void SendStartOrderRequest(ServiceContext pContext, comcore.comcoreResultHandler<wsSPensionStartOrderIn, wsSPensionStartOrderOut> pHandler)
    {
        smobile.comcore.wsSPensionStartOrder(pContext, StartOrderInput, pHandler);
    }
}
