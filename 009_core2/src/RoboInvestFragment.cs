/*
 * Shows an investment simulation with two tappable cells for initial capital and monthly
 * contribution, a chart web view and a subscribe button. Tapping a cell opens a keypad checked by
 * the page's simulator. A validated value is stored on the simulator, the cells are redrawn, and
 * the page then submits or recalculates. ReloadData wraps each new simulation in a
 * RoboInvestDetailsBridge and attaches it to the chart as its post-loading function. While action
 * 1 is blocked, cell taps are ignored and the chart gets another post-loading function with no
 * bridge.
 */
using System;
using Android.Views;
using Android.Widget;
using core2;

sealed partial class RoboInvestFragment : SequentialPage<InvestmentModel>, ISpeedInvestSimulationView, IViewPresenter
{
	private TextView mInitialCapitalCell;
	private TextView mMonthlyContributionCell;
	private TextView mTotalValueTV;
	private TextView mTotalInterestAmountTV;
	private int mOpenDialogID;
	private RoboInvestDetailsBridge mDetails;
	private KeypadView mModifyHandler = null;
	private lu.telvevel.snetmobile.ChartWebView loadCover;
	/// <summary>
	/// True from BlockForAction(1) until UnblockForAction(1); the cell click lambdas read it.
	/// </summary>
	private bool blockedEntries;
	internal override bool HasNavigationBar
	{
		get
		{
			return false;
		}
	}

	internal int LayoutId
	{
		get { return Resource.Layout.robo_invest_fragment; }
	}

	protected override void ManageData() { }

	/// <summary>
	/// The chart page starts loading at once, so the simulation can be drawn on it once it arrives.
	/// Entries are ignored while the simulation is recalculated (action 1).
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(LayoutId, container, false);
		loadCover = ScreenView.FindViewById<lu.telvevel.snetmobile.ChartWebView>(Resource.Id.robo_invest_chart);
		mInitialCapitalCell = ScreenView.FindViewById<TextView>(Resource.Id.robo_invest_fragment_view);
		mMonthlyContributionCell = ScreenView.FindViewById<TextView>(Resource.Id.robo_invest_monthly);
		// The flag is read at tap time, so taps made while action 1 is blocked do nothing.
		mInitialCapitalCell.Click += (sender, e) => { if (!blockedEntries) InitialCapitalTouched(sender, e); };
		mMonthlyContributionCell.Click += (sender, e) => { if (!blockedEntries) MonthlyContributionTouched(sender, e); };
		ScreenView.FindViewById(Resource.Id.robo_invest_subscribe).Click += EnterActualEntry;
		// Loading starts before any simulation is known; LoadData attaches the bridge to the chart
		// later.
		loadCover.Load();
	}

	public void UpdateTextualInformations(SpeedInvestSimulationsDecorator pSimulation)
	{
		mInitialCapitalCell.Text = pSimulation.InitialCapital.GetPrettyUnsigned(DecimalFormat.NoDecimals);
		mMonthlyContributionCell.Text = pSimulation.MonthlyInvestment.GetPrettyUnsigned(DecimalFormat.NoDecimals);
	}

	/// <summary>
	/// A new simulation gets a new chart bridge, drawn once the chart page is ready.
	/// </summary>
	public void ReloadData(SpeedInvestSimulationsDecorator pSimulation)
	{
		mDetails = new RoboInvestDetailsBridge(pSimulation, null, null);
		UpdateTextualInformations(pSimulation);
		LoadData();
	}

	/// <summary>
	/// A validated keypad value goes to the simulator, which is then recalculated.
	/// </summary>
	private void CloseInitialCapital(int pValue, bool pStandard)
	{
		// The keypad closes and the cells show the simulator's new value before
		// SubmitOrRecalculateSimulation runs.
		Page.Simulator.SetInitialCapital(pValue);
		CloseContextualView();
		UpdateTextualInformations(Page.Simulator);
		Page.SubmitOrRecalculateSimulation();
	}

	private void CloseMonthlyInvestment(int pValue, bool pStandard)
	{
		Page.Simulator.SetMonthlyInvestment(pValue);
		CloseContextualView();
		UpdateTextualInformations(Page.Simulator);
		Page.SubmitOrRecalculateSimulation();
	}

	private void LoadData() { loadCover.AttachPostLoadingFunction(StringTable.GetString(75413), mDetails); }

	private void OpenProperInvestmentModifier(TextView pWhichOne)
	{
		// The two keypads share their title and label texts but differ in validator, close handler
		// and starting value.
		if (pWhichOne.Id == Resource.Id.robo_invest_fragment_view)
			OpenContextualView(mModifyHandler = new KeypadView(CloseContextualView, ModifyInitialCapital, CloseInitialCapital, TranslationExtensions.Translate(StringTable.GetString(75514), Dict.Main), StringTable.GetString(75460), Page.Simulator.InitialCapital.value, 6), false);
		else OpenContextualView(mModifyHandler = new KeypadView(CloseContextualView, ModifyMonthlyInvestment, CloseMonthlyInvestment, TranslationExtensions.Translate(StringTable.GetString(75514), Dict.Main), StringTable.GetString(75460), Page.Simulator.MonthlyInvestment.value, 4), false);
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);

		switch (pAction)
		{
			case 1:
				// The null check covers a block that arrives before PrepareView has found the
				// chart.
				if (loadCover != null) loadCover.AttachPostLoadingFunction(StringTable.GetString(75548), null);
				blockedEntries = true;
				break;
		}
	}

	public override void UnblockForAction(int pAction, bool pSuccess = true)
	{
		base.UnblockForAction(pAction, pSuccess);

		switch (pAction)
		{
			case 1:
				// Taps are re-enabled whether or not the action succeeded.
				blockedEntries = false;
				break;
		}
	}

	/// <summary>
	/// Adds nothing to the base; no editing area is hidden on this screen.
	/// </summary>
	internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
	{
		base.OpenContextualView(frag, keepOptionMenu);
	}

	/// <summary>
	/// The subscribe button makes the same submit-or-recalculate call as a keypad entry.
	/// </summary>
	private void EnterActualEntry(object pSender, EventArgs pEvent) { Page.SubmitOrRecalculateSimulation(); }

	/// <summary>
	/// Each handler passes its own cell; OpenProperInvestmentModifier tells them apart by id.
	/// </summary>
	private void MonthlyContributionTouched(object pSender, EventArgs pEvent) { OpenProperInvestmentModifier(mMonthlyContributionCell); }

	private void InitialCapitalTouched(object pSender, EventArgs pEvent) { OpenProperInvestmentModifier(mInitialCapitalCell); }

	/// <summary>
	/// Keypad validator: the simulator decides whether the typed value is allowed.
	/// </summary>
	private bool ModifyInitialCapital(int pValueThatWillBeTest)
	{
		return Page.Simulator.CheckInitialCapital(pValueThatWillBeTest);
	}

	private bool ModifyMonthlyInvestment(int pValueThatWillBeTest)
	{
		return Page.Simulator.CheckMonthlyInvestment(pValueThatWillBeTest);
	}
}
