/// <summary>
/// Creditor search screen.
/// </summary>
interface ICreditorsView: IViewPresenter
{
	void PopulateFilteredResults();

	/// <summary>
	/// Shows the selected creditors.
	/// </summary>
	void ShowSelectedCreditors();
}
