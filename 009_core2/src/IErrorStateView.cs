/// <summary>
/// File-presenting view that handles its error state when asked.
/// </summary>
interface IErrorStateView: IFilePresenter, IViewPresenter
{
	void ManageErrorState();
}
