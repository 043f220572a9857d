/// <summary>
/// Reloadable view that opens marital-status or children choices for a given cell index.
/// </summary>
interface IMaritalStatusView: IViewPresenter, IReloadable, IFilePresenter
{
	void ShowMaritalStatusChoice(int cellIndex);
	void ShowChildrenChoice(int cellIndex);	
}
