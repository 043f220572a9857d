/// <summary>
/// Reloadable view whose single action a presenter enables or disables.
/// </summary>
interface IActionButtonView: IViewPresenter, IReloadable
{
    void EnableAction(bool pEnable);
}
