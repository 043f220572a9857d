/// <summary>
/// Refresh-only view, a type distinct from IRefreshView despite identical members.
/// </summary>
interface IRefreshableContentView : IViewPresenter
{
	void Refresh();
}
