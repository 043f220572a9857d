/// <summary>
/// The screen that pages through the groups of one questionnaire; each group is an AlphaHeaderPage.
/// </summary>
internal abstract class IGroupHost : SwipePageContainer<AlphaHeaderPage>
{
    protected override core2.NavigationEvent GetEvent(AlphaHeaderPage page)
    {
        return core2.NavigationEvent.none;
    }

    protected override void ManageData()
    {
    }
}

internal abstract class TypedGroupPageContainer<T> : IGroupHost where T : BasePresenter
{
    internal T Page => (T)presenter;
}
