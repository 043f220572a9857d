using Android.Widget;
using core2;

class ItemListScreen : SequentialPage<CoBorrowerPage>, IDataListView, IViewPresenter
{
	private ListView listView;
	private ItemListAdapter adapter;

	protected override void ManageData()
	{
	}

	public void RefreshDataList()
	{
		// The adapter shares Page.Items by reference.
		adapter.UpdateItems(Page.Items);
	}
}
