using Android.Support.V7.Widget;

/// <summary>
/// ManageData does nothing for this page.
/// </summary>
internal class ItemListFragment : SequentialPage<SelectableListPage>, IItemListScreen, IViewPresenter
{
    private RecyclerView recyclerView;

    protected override void ManageData()
    {
    }
}
