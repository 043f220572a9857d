/// <summary>
/// Refresh-only view; code typed to IRefreshView accepts it only if the class implements both.
/// </summary>
interface IRefreshableView: IViewPresenter
{
	void Refresh();
}
