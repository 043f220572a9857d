/*
 * Shows the co-borrower page's items through an ItemListAdapter that has no item-tap callback.
 * RefreshDataList hands the page's current items to the adapter, which replaces its list and
 * redraws.
 */
using Android.Widget;
using core2;

class ItemListScreen : SequentialPage<CoBorrowerPage>, IDataListView, IViewPresenter
{
	private ListView listView;
	private ItemListAdapter adapter;

	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.item_list_screen, container, false);
		listView = ScreenView.FindViewById<ListView>(Resource.Id.list_view);
		adapter = new ItemListAdapter(Activity, Page.Items, null);
		listView.Adapter = adapter;
	}

	protected override void ManageData()
	{
	}

	public void RefreshDataList()
	{
		adapter.UpdateItems(Page.Items);
	}
}
