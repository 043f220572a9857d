using core2;

/// <summary>
/// The page of the periodicity picker; confirming hands the chosen periodicity back.
/// </summary>
internal sealed class MonthModel : SequentialPage<PeriodicityPage>, IMonthView
{
	public MonthModel(bool pToolbarHidden, bool pIsSequential = false) : base(pIsSequential)
	{
	}

	public string GetInstruction()
	{
		return string.Empty;
	}

	public void ConfirmSelection()
	{
		Page.NotifyPeriodicityChanged(Page.Periodicity, Page.Begin, Page.End, Page.PeriodicityByMonths);
	}

	public void MonthDeselectedKO(string pError)
	{
		ShowFeedback(false, pError, null, false);
	}

	protected override void ManageData()
	{
	}
}
