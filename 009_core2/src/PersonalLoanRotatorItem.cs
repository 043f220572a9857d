internal partial class PersonalLoanRotatorItem : ScreenBase3<IContextualHost>, ICardSource, IScreen, IRotatorSectionProvider
{
	public int SelectedIndex { get; private set; }

	public core2.PersonalLoan SingleLoan { get; private set; }

	public core2.PersonalLoan[] LoanOptions { get; private set; }

	public PersonalLoanRotatorItem(core2.PersonalLoan pLoan, core2.PersonalLoan[] pLoans, IViewPresenter pOnDataChanged)
		: base(pOnDataChanged)
	{
		LoanOptions = pLoans;
		// Selection is set through SelectLoan(pLoan) after LoanOptions is assigned, so that call can
		// search the options.
		SelectLoan(pLoan);
	}

	/// <summary>
	/// The index is that of the loan among the options, -1 when it is not one of them.
	/// </summary>
	public void SelectLoan(core2.PersonalLoan pLoan)
	{
		SingleLoan = pLoan;
		SelectedIndex = System.Array.IndexOf(LoanOptions, pLoan);
	}

	public string GetRotatorSection() => StringTable.GetString(54425);

	/// <summary>
	/// SingleLoan must be set by the constructor before navigation, as its Context is read here.
	/// </summary>
	protected override void CreateNavigationEvent() => core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeLoanSimulator, Navigation.Source, SingleLoan.Context);
}
