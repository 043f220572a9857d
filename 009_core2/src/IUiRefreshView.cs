/// <summary>
/// View with RefreshUi; the casing differs from IUiRefreshableView's RefreshUI.
/// </summary>
interface IUiRefreshView: IViewPresenter
{
	void RefreshUi();
}
