/// <summary>
/// Non-reloadable view with only EnableAction, shaped like IActionSwitchView but a distinct type.
/// </summary>
interface IActionToggleView: IViewPresenter
{
    void EnableAction(bool pEnable);
}
