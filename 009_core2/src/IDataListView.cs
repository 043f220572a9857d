/// <summary>
/// View whose data list a presenter refreshes on demand.
/// </summary>
interface IDataListView: IViewPresenter
{
	void RefreshDataList();
}
