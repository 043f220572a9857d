/// <summary>
/// View whose action a presenter enables or disables; unlike IActionButtonView, it is not
/// reloadable.
/// </summary>
interface IActionControlView: IViewPresenter
{
    void EnableAction(bool pEnable);
}
