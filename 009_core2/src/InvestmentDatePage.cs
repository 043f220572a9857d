using System;

internal class InvestmentDatePage : SequentialPage<SPensionSimulationPage>, IAccountPickerView2, IViewPresenter
{
    private Android.Support.V7.Widget.RecyclerView accountList;
    private ContractItemsAdapter summaryAdapter;
    private bool isLoaded;
    
    protected override void ManageData()
    {
    }

    public void ManageRightNavButton(bool isEnabled)
    {
        this.n(false, isEnabled, false);
    }
    
    public void Refresh()
    {
        this.summaryAdapter.SetItems(base.Page.SummaryItems);
    }
    
    /// <summary>
    /// First payment date can be picked only from today up to three months ahead.
    /// </summary>
    public void OpenDatePicker()
    {
        core2.smobile.Navigator.OpenDatePickerWheel(base.Page.StartOrder.FirstPaymentDate, DateTime.Now, DateTime.Now.AddMonths(3), new Func<core2.DateChangeArgs, bool>(base.Page.SelectFirstPaymentDate), core2.SPensionPresentation.PickFirsInvestDateTitle, core2.SPensionPresentation.DetailFirstMaturity);
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        
        if (pAction == 1)
        {
            ToggleActionLoader(true, false, true);
        }
    }
    
    /// <summary>
    /// Unlike BlockForAction, this resets the buttons for every action, not just action 1.
    /// </summary>
    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        ToggleActionLoader(false, true, false);
    }
}
