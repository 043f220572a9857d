/// <summary>
/// Reloadable action toggle shaped like IActionButtonView, but not interchangeable with it.
/// </summary>
interface IActionEnablerView: IViewPresenter, IReloadable
{
    void EnableAction(bool pEnable);
}
