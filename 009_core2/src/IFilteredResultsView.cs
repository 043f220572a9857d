/// <summary>
/// View that a presenter asks to populate with filtered results.
/// </summary>
interface IFilteredResultsView: IViewPresenter
{
    void PopulateFilteredResults();
}
