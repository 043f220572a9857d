/// <summary>
/// Swipe container whose pages are search pages.
/// </summary>
internal abstract class SearchPageContainer : SwipePageContainer<SearchPage>
{
    /// <summary>
    /// A page added here is hosted by this container and shares its presenter.
    /// </summary>
    protected override void AddPage(SearchPage child)
    {
        child.ShowSearchResults(this);
        base.AddPage(child);
    }
}
