/*
 * Simulator page for the pension product. It binds the presenter's contract type items to a list
 * and renders the simulation result's graph entries in a web chart through a JavaScript bridge. A
 * single button has a label and action that depend on the presenter's IsLoading flag. Picking a
 * tax class marks it chosen on the result and reruns the simulation, and action 10 shows the
 * loader while it blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;

internal sealed partial class SPensionSimulatorPage : SequentialPage<SPensionSimulatorViewModel>, ISimulatorView, IViewPresenter
{
    private core2.SPensionBridge webViewBridge;
    private TextView headerLabel;
    private TextView simulateButton;
    private TextView amountLabel;
    private TextView periodicityLabel;
    private TextView taxClassLabel;
    private TextView maturityLabel;
    private Android.Support.V7.Widget.RecyclerView legendsList;
    private ScrollView svGlobal;
    private SelectableListAdapter<core2.SPensionContractType> contractTypeAdapter;
    private View contentView;
    private lu.telvevel.snetmobile.SPensionWebView chartView;

    /// <summary>
    /// The contract types and the chart scroll together above the button, which simulates.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.spension_simulator_page, container, false);
        svGlobal = ScreenView.FindViewById<ScrollView>(Resource.Id.spension_scroll);
        chartView = ScreenView.FindViewById<lu.telvevel.snetmobile.SPensionWebView>(Resource.Id.spension_chart);
        simulateButton = ScreenView.FindViewById<TextView>(Resource.Id.spension_simulate);
        simulateButton.Click += OnSimulateClick;
        ScreenView.FindViewById(Resource.Id.spension_tax_class).Click += OnTaxClassClick;
        Android.Support.V7.Widget.RecyclerView contractTypes = ScreenView.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.spension_contract_types);
        contractTypes.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(Activity));
        // The adapter starts with null items; RefreshSimulator supplies them later.
        contractTypes.SetAdapter(contractTypeAdapter = new SelectableListAdapter<core2.SPensionContractType>(Activity, null));
    }

    protected override void ManageData()
    {
    }
    private void LoadChart()
    {
        // A new bridge is built on each load, so the chart always reads the latest result's graph
        // entries.
        this.webViewBridge = new core2.SPensionBridge(base.Page.simulationResult.simluationGraphEntries);
        chartView.Load(StringTable.GetString(127565), this.webViewBridge);
    }
    public void RefreshSimulator()
    {
        this.contractTypeAdapter.SetItems(base.Page.contractTypeItems);
        this.LoadChart();        
        // While IsLoading is true, the button shows the open label and OnSimulateClick opens the
        // summary; otherwise it shows the simulate label and a click reruns the simulation.
        this.simulateButton.Text = base.Page.IsLoading ? core2.SPensionPresentation.BtnOpen : core2.SPensionPresentation.BtnSimulate;        
        
        // Without the scroll view in the layout, the refresh still happens but skips scrolling
        // back to the top.
        if (this.svGlobal == null)
        {
            return;
        }
        this.svGlobal.ScrollTo(0, 0);
    }
    private void OnSimulateClick(object sender, EventArgs e)
    {
        if (base.Page.IsLoading)
        {
            core2.smobile.Navigator.OpenSPensionSummary(base.Page.simulationInput, false);
            return;
        }
        base.Page.RerunSimulation();
    }
    private void OnTaxClassClick(object sender, EventArgs e)
    {
        // Tax classes whose value is 0 are not offered.
        List<core2.TaxClass> list = Enumerable.ToList(base.Page.simulationResult.taxClasses.Where(tax => tax.taxClassValue != 0));
        // With setting af on, the picker is shown with InvokeHome and dialog content; otherwise it
        // is shown with InvokeNavigation and plain content, and OnTaxClassPicked then pops it
        // itself.
        if (core2.smobile.AppSettings.af)
        {
            new TaxClassSelectionPage(list, new Func<core2.SelectableItemArgs<core2.TaxClassEnum>, bool>(this.OnTaxClassPicked), new OrderSubmitDialog<core2.TaxClass, core2.TaxClassEnum>(DisplayMode.Rejected, core2.SPensionPresentation.TaxClass)).InvokeHome();
            return;
        }
        new TaxClassSelectionPage(list, new Func<core2.SelectableItemArgs<core2.TaxClassEnum>, bool>(this.OnTaxClassPicked), new OrderSubmitContent<core2.TaxClass, core2.TaxClassEnum>(DisplayMode.Rejected)).InvokeNavigation(false);
    }
    /// <summary>
    /// Marks the picked tax class as the chosen one and runs the simulation again with it.
    /// </summary>
    private bool OnTaxClassPicked(core2.SelectableItemArgs<core2.TaxClassEnum> pArgs)
    {
        // Every class is rewritten, so only the one matching the picked value, if any, ends up
        // chosen; the rerun's result is returned as the picker callback's answer.
        foreach (core2.TaxClass tax in base.Page.simulationResult.taxClasses)
            tax.isChoosen = tax.taxClassValue == pArgs.Result;
        if (!core2.smobile.AppSettings.af)
            core2.smobile.Navigator.Pop(false);
        return base.Page.RerunSimulation();
    }
    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        
        // Only action 10 toggles the loader, both on block and on unblock; other actions get just
        // the base handling.
        if (pAction == 10)
        {
            ToggleActionLoader(true, false, true);
        }
    }
    
    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        
        if (pAction == 10)
        {
            ToggleActionLoader(false, true, false);
        }
    }
}
