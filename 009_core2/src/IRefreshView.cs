/// <summary>
/// Refresh-only view, shaped like IRefreshableView and IRefreshableContentView but a separate type.
/// </summary>
interface IRefreshView: IViewPresenter
{
	void Refresh();
}
