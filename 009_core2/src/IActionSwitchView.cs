/// <summary>
/// View with one action to enable or disable; not reloadable.
/// </summary>
interface IActionSwitchView: IViewPresenter
{
    void EnableAction(bool pEnable);
}
