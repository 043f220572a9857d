/*
 * Shows the pension order's summary as a list and sends each row's picker request to the app's
 * routers. Each request passes the presenter's current value and its setter as the callback, so
 * picks flow back into the presenter. The action button runs account validation and, only when
 * that passes, order validation. Action 1 shows the loader while it blocks, and any unblock hides
 * it again and re-enables the button.
 */
using System;
using System.Linq;

internal class InvestmentDatePage : SequentialPage<SPensionSimulationPage>, IAccountPickerView2, IViewPresenter
{
    private Android.Support.V7.Widget.RecyclerView accountList;
    private ContractItemsAdapter summaryAdapter;
    private bool isLoaded;
    
    protected override void ManageData()
    {
    }

    /// <summary>
    /// The order's summary, whose rows open their pickers; the action item validates the order.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        accountList = new Android.Support.V7.Widget.RecyclerView(Context, null);
        accountList.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(Context));
        // The adapter starts empty; Refresh later swaps in the presenter's SummaryItems.
        accountList.SetAdapter(summaryAdapter = new ContractItemsAdapter(Context, new System.Collections.Generic.List<ListItem>()));
        ScreenView = PlainColumn.Build(Context, accountList);
        SetActionButton(core2.SPensionPresentation.DetailValidate, true, true);
    }

    /// <summary>
    /// The summary shows once the order is loaded.
    /// </summary>
    protected override void ManageView()
    {
        // Before the order loads, SummaryItems is null and the list keeps its empty start.
        if (base.Page.SummaryItems != null)
            Refresh();
    }

    protected override void ActionButtonWasPressed()
    {
        if (base.Page.ValidateAccount())
            base.Page.ValidateOrder();
    }

    public void OnInfoClick()
    {
        DialogFactory.CreateOptions(true, core2.SPensionPresentation.InfoTitle, core2.SPensionPresentation.DetailInfo, null, true).Show();
    }

    public void OpenAccountPicker()
    {
        lu.telvevel.snetmobile.smobile.ActivityRouter.OpenAccountPicker(base.Page.GetSelectedAccount(), base.Page.StartOrder.EligibleAccounts.Select(choice => choice.account).ToArray(), base.Page.SelectAccount);
    }

    public void OpenAmountPicker()
    {
        lu.telvevel.snetmobile.smobile.ActivityRouter.OpenMonthlyInvestPicker(base.Page.StartOrder.AmountToInvest, base.Page.SelectAmount, 0d, 0d);
    }

    public void OpenPeriodicityPicker()
    {
        lu.telvevel.snetmobile.smobile.ActivityRouter.OpenPeriodicityPicker(base.Page.StartOrder.ContractInputLimitData.PeriodicityList.ToList(), base.Page.SelectPeriodicity);
    }

    public void ManageRightNavButton(bool isEnabled)
    {
        this.ToggleActionLoader(false, isEnabled, false);
    }
    
    public void Refresh()
    {
        this.summaryAdapter.SetItems(base.Page.SummaryItems);
    }
    
    public void OpenDatePicker()
    {
        // The wheel opens on the current first payment date and allows today up to three months
        // ahead; AddMonths clamps month ends, so from the 31st of a month the limit falls on the
        // last day of a 30-day month.
        core2.smobile.Navigator.OpenDatePickerWheel(base.Page.StartOrder.FirstPaymentDate, DateTime.Now, DateTime.Now.AddMonths(3), new Func<core2.DateChangeArgs, bool>(base.Page.SelectFirstPaymentDate), core2.SPensionPresentation.PickFirsInvestDateTitle, core2.SPensionPresentation.DetailFirstMaturity);
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        
        // Only action 1 shows the loader and disables the button; other actions get just the base
        // blocking.
        if (pAction == 1)
        {
            ToggleActionLoader(true, false, true);
        }
    }
    
    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        // Unlike blocking, unblocking hides the loader for every action, whatever pSuccess is.
        ToggleActionLoader(false, true, false);
    }
}
