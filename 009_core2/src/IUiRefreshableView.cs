/// <summary>
/// View with RefreshUI, shaped like IUiRefreshView but a distinct type.
/// </summary>
interface IUiRefreshableView: IViewPresenter
{
    void RefreshUI();
}
