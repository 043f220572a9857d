/*
 * Loads the simulators and offers the loan simulators as rotator cards. Init starts the fetch
 * call. On success, OnSimulatorsLoaded fills the personal, housing and speed-invest arrays, groups
 * them all by Context and marks the data loaded. The open methods build a rotator item for one
 * loan and invoke its navigation, so the personal-loan one needs the arrays filled first.
 */
using System.Linq;

internal partial class SimulatorsRotatorSection : ScreenBase3<ISimulatorScreen>, ICardSource, IScreen, core2.IDataBound, core2.IInternetServiceBound, IRotatorSectionProvider
{
	protected core2.PersonalLoan[] personalLoans;

	protected core2.HousingLoan[] housingLoans;

	protected core2.SpeedInvestSimulator[] speedInvestSimulators;

	public System.Collections.Generic.Dictionary<string,core2.ISimulator[]> SimulatorsByContext;

	public SimulatorsRotatorSection(IViewPresenter pOnDataChanged) : base(pOnDataChanged)
	{
	}

	public override void Init()
	{
		base.Init();

		// Simulators load asynchronously from rsFetchSimulators and the response is handled in
		// OnSimulatorsLoaded(pReq, pRes); the loan arrays stay unset until it arrives.
		CreateServiceCall<core2.wsRequest, core2.wsResponse>()
			.SetStartAction(core2.smobile.comcore.rsFetchSimulators)
			.SetSuccessHandler((pReq, pRes) => OnSimulatorsLoaded(pReq, pRes))
			.SetBusinessErrorsHandler(null)
			.Run();
	}

	private void OnSimulatorsLoaded(core2.wsRequest pReq, core2.wsResponse pRes)
	{
		personalLoans = new core2.PersonalLoan[] { new OrangeSliderLoanProduct(), new OrangeLoanProduct(), new RedLoanProduct() };
		housingLoans = new[] { new core2.HousingLoan() };
		speedInvestSimulators = new[] { new core2.SpeedInvestSimulator() };
		// GroupBy keeps the concatenation order, so simulators sharing a Context land in one array
		// with personal loans before housing and speed invest; each context appears once as a key.
		SimulatorsByContext = personalLoans.Concat<core2.ISimulator>(housingLoans).Concat(speedInvestSimulators).GroupBy(s => s.Context).ToDictionary(g => g.Key, g => g.ToArray());
		SetDataLoaded();
	}

	/// <summary>
	/// Before OnSimulatorsLoaded, personalLoans is null, and Array.IndexOf in the item's SelectLoan
	/// throws ArgumentNullException; otherwise SelectedIndex is the loan's place in personalLoans,
	/// or -1 if absent.
	/// </summary>
	public bool TryOpenPersonalLoan(core2.PersonalLoan pPersonalLoan, IViewPresenter pOnDataChanged) => new PersonalLoanRotatorItem(pPersonalLoan, personalLoans, pOnDataChanged).InvokeNavigation(false);

	public bool TryOpenHousingLoan(core2.HousingLoan pHousingLoan, IViewPresenter pOnDataChanged) => new HousingLoanRotatorItem(pHousingLoan, pOnDataChanged).InvokeNavigation(false);

	public string GetRotatorSection() => StringTable.GetString(54465);

	protected override void CreateNavigationEvent() => core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeSimulators, Navigation.Source, null);
}
