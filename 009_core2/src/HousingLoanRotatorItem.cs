/// <summary>
/// Wraps one housing loan as a rotator card; the section name comes from the string table, and
/// navigating logs the loan-simulator event tagged with that loan's Context.
/// </summary>
internal class HousingLoanRotatorItem : ScreenBase3<IContextualHost>, ICardSource, IScreen, IRotatorSectionProvider
{
	public core2.HousingLoan Loan { get; private set; }

	public HousingLoanRotatorItem(core2.HousingLoan pLoan, IViewPresenter pOnDataChanged) : base(pOnDataChanged)
	{
		Loan = pLoan;
	}

	public string GetRotatorSection() => StringTable.GetString(54412);

	protected override void CreateNavigationEvent() => core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeLoanSimulator, Navigation.Source, Loan.Context);
}
