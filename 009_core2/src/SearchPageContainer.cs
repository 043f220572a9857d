/// <summary>
/// Swipe container whose pages are search pages.
/// </summary>
internal abstract class SearchPageContainer : SwipePageContainer<SearchPage>
{
}
