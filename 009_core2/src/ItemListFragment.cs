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

    /// <summary>
    /// The elements to choose from; a tap marks one selected and tells the page.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        recyclerView = new RecyclerView(Context, null);
        recyclerView.SetLayoutManager(new LinearLayoutManager(Context));
        recyclerView.SetAdapter(new lu.telvevel.snetmobile.ItemSelectListPickerAdapter(Page.SelectableElements, Page.Selected));
        ScreenView = PlainColumn.Build(Context, recyclerView);
    }
}
