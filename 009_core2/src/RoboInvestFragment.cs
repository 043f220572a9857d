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
	internal override bool HasNavigationBar
	{
		get
		{
			return false;
		}
	}

	internal int LayoutId
	{
		get { return 2131493498; }
	}

	protected override void ManageData() { }

	private void LoadData() { loadCover.AttachPostLoadingFunction(StringTable.GetString(75413), mDetails); }

	private void OpenProperInvestmentModifier(TextView pWhichOne)
	{
		// The tapped cell id decides the editor: initial capital takes up to 6 digits, monthly
		// investment up to 4.
		if (pWhichOne.Id == 2131296385)
			OpenContextualView(mModifyHandler = new KeypadView(CloseContextualView, ModifyInitialCapital, CloseInitialCapital, TranslationExtensions.Translate(StringTable.GetString(75514), Dict.Main), StringTable.GetString(75460), Page.Simulator.InitialCapital.value, 6), false);
		else OpenContextualView(mModifyHandler = new KeypadView(CloseContextualView, ModifyMonthlyInvestment, CloseMonthlyInvestment, TranslationExtensions.Translate(StringTable.GetString(75514), Dict.Main), StringTable.GetString(75460), Page.Simulator.MonthlyInvestment.value, 4), false);
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);

		switch (pAction)
		{
			case 1:
				// Action 1 blocks entries until it is unblocked; the loading cover gets a
				// post-loading step if present.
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
				// Releases the entry block set for action 1, whether or not the action succeeded.
				blockedEntries = false;
				break;
		}
	}

	internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
	{
		base.OpenContextualView(frag, keepOptionMenu);
	}

	private void EnterActualEntry(object pSender, EventArgs pEvent) { Page.CanReturn(); }

	/// <summary>
	/// Each handler passes the other cell, so the cell ids chosen in OpenProperInvestmentModifier
	/// depend on this crossing.
	/// </summary>
	private void MonthlyContributionTouched(object pSender, EventArgs pEvent) { OpenProperInvestmentModifier(mInitialCapitalCell); }

	private void InitialCapitalTouched(object pSender, EventArgs pEvent) { OpenProperInvestmentModifier(mMonthlyContributionCell); }

	/// <summary>
	/// Keypad validation only; it returns the simulator's check and changes nothing itself.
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
