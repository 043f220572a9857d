/// <summary>
/// Reloadable file view that is reset to read mode and refreshed in one call.
/// </summary>
interface IReadModeView: IViewPresenter, IReloadable, IFilePresenter
{
	void ResetToReadModeAndRefresh();
}
