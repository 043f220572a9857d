/*
 * Drives the SPension simulator screen. Init starts with an empty simulation input and requests a
 * simulation; the success handler stores the result, fills in a default annual salary and builds
 * the contract-type picker items before marking the data as loaded. RerunSimulation sends the same
 * shared simulationInput again and, on success, replaces the result and refreshes the view.
 * OpenSimulationSummary passes that input, not the result, to the summary screen.
 */
using core2;
using System.Collections.Generic;
using System.Linq;

partial class SPensionSimulatorViewModel : ScreenBase3<ISimulatorView>, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    // Members
    public const int MaxRetirementAge = 10;
    public wsSPensionGetSimulationIn simulationInput;
    public wsSPensionGetSimulationOut simulationResult;
    public List<GenericItem<SPensionContractType>> contractTypeItems;
    private bool isLoading;
    public bool IsLoading
    {
        get
        {
            return this.isLoading;
        }
        set
        {
            this.isLoading = value;
        }
    }

    // Constructor
    public SPensionSimulatorViewModel(IViewPresenter view) : base(view)
    {
    }

    public override void Init()
    {
        base.Init();
        // The input must exist before Run, because RequestSimulation sends this object.
        simulationInput = new wsSPensionGetSimulationIn();
        CreateServiceCall<wsSPensionGetSimulationIn, wsSPensionGetSimulationOut>().SetStartAction(RequestSimulation).SetSuccessHandler(GetSimulationSuccess)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    /// <summary>
    /// Runs the simulation again with the current input (action 10).
    /// </summary>
    public bool RerunSimulation()
    {
        return CreateServiceCall<wsSPensionGetSimulationIn, wsSPensionGetSimulationOut>().SetStartAction(RequestSimulationCorrection).SetSuccessHandler(GetSimulationCorrectionsSuccess)
            .SetBusinessErrorsHandler(null)
            .Start(10);
    }

    private List<GenericItem<SPensionContractType>> MapAmountPickerItems(SPensionContractType[] pTypes)
    {
        // Each contract type becomes a picker item: its label is the name, its isChoosen flag sets
        // IsRequired, and the type itself is kept as the value.
        return pTypes.Select(t => new GenericItem<SPensionContractType> { Name = t.ContractTypeLabel, IsRequired = t.isChoosen, Value = t }).ToList();
    }

    private void GetSimulationSuccess(wsSPensionGetSimulationIn In, wsSPensionGetSimulationOut Out)
    {
        this.IsLoading = false;
        this.simulationResult = Out;
        // A missing salary is replaced by a zero amount, so later reads of annualSalary find a
        // value instead of null.
        if (simulationResult.annualSalary == null)
            simulationResult.annualSalary = new Amount(0.0, StringTable.GetString(88896));
        this.contractTypeItems = this.MapAmountPickerItems(this.simulationResult.eligibleContractTypes);
        SetDataLoaded();
    }

    private void GetSimulationCorrectionsSuccess(wsSPensionGetSimulationIn In, wsSPensionGetSimulationOut Out)
    {
        // Unlike the first load, a rerun leaves IsLoading true and refreshes the view only when a
        // result came back.
        this.IsLoading = true;
        this.simulationResult = Out;
        if (this.simulationResult != null)
        {
            this.View.RefreshSimulator();
        }
    }

    public void OpenSimulationSummary()
    {
        smobile.Navigator.OpenSPensionSummary(this.simulationInput, false);
    }

    public void OnBackPressed()
    {
        // The screen pops only while the SPensionSimulationDone setting is false; IsLoading is
        // reset in both cases.
        if (!smobile.AppSettings.SPensionSimulationDone)
        {
            smobile.Navigator.Pop(false);
        }
        this.IsLoading = false;
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSPensionSimulator, this.Navigation.Source, null);
    }

    private void RequestSimulation(ServiceContext context, comcore.comcoreResultHandler<wsSPensionGetSimulationIn, wsSPensionGetSimulationOut> resultHandler)
    {
        smobile.comcore.wsSPensionGetSimulation(context, simulationInput, resultHandler);
    }

    private void RequestSimulationCorrection(ServiceContext context, comcore.comcoreResultHandler<wsSPensionGetSimulationIn, wsSPensionGetSimulationOut> resultHandler)
    {
        smobile.comcore.wsSPensionGetSimulation(context, simulationInput, resultHandler);
    }
}
