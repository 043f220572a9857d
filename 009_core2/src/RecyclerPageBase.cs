/*
 * Base for pages that show ListItem rows in a vertical RecyclerView through a
 * TransactionListAdapter, with an optional empty-state view. Subclasses supply only the layout id
 * and title. Rows may arrive before or after the view exists: ManageRecyclerView creates the
 * adapter if needed, and PrepareView reuses that same adapter. After each row update
 * UpdateEmptyState decides whether the list or the empty view is visible.
 */
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

internal abstract class RecyclerPageBase : TypedHostController<PayconiqDashboardPage2>
{
    private InfiniteScrollListener scrollListener;
    private LinearLayoutManager layoutManager;
    protected TransactionListAdapter adapter;
    protected RecyclerView recyclerView;
    protected abstract int Layout { get; }
    protected View EmptyStateView { get; set; }
    protected ImageView EmptyStateIcon { get; set; }
    protected TextView EmptyStateTitle { get; set; }
    protected TextView EmptyStateMessage { get; set; }
    public RecyclerPageBase(string title) : base(title) { }

    /// <summary>
    /// The page's list, showing the rows given so far.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Layout, container, false);
        recyclerView = ScreenView.FindViewById<RecyclerView>(Resource.Id.pyq_pager_list);
        recyclerView.SetLayoutManager(layoutManager = new LinearLayoutManager(Activity));
        // Reuses an adapter created earlier by ManageRecyclerView, so rows set before the view was
        // built are not lost.
        recyclerView.SetAdapter(adapter ?? (adapter = new TransactionListAdapter(Activity)));
    }

    /// <summary>
    /// The given view stands in for the list while it has no rows.
    /// </summary>
    protected virtual void PrepareEmptyStateView(View pView)
    {
        EmptyStateView = pView;
    }

    /// <summary>
    /// The page shows the given rows, with a footer row while more can be loaded.
    /// </summary>
    public void ManageRecyclerView(System.Collections.Generic.List<ListItem> items)
    {
        if (adapter == null)
        {
            // Reached when rows arrive before PrepareView; PrepareView later attaches this same
            // adapter.
            adapter = new TransactionListAdapter(Activity);
        }
        // The container page's displayShowMoreCell flag goes to the adapter together with the
        // rows.
        adapter.SetItems(items, Container.Page.displayShowMoreCell);
        adapter.NotifyDataSetChanged();
        UpdateEmptyState();
    }

    public override void OnResume()
    {
        base.OnResume();

        if (adapter == null)
            return;

        // Any sheet still open in the adapter is closed on return to the page; without an adapter
        // there is nothing to close.
        adapter.CloseSheet();
    }

    internal override void NotifyDataSetChanged()
    {
        if (adapter == null)
            return;
        adapter.NotifyDataSetChanged();
    }

    public void UpdateEmptyState()
    {
        // EmptyStateView is set only through PrepareEmptyStateView; until then the list visibility
        // is left unchanged.
        if (EmptyStateView == null)
            return;

        // Content means at least one row whose exact type is not NamedItem. Rows [NamedItem,
        // NamedItem] show the empty view and hide the list; [NamedItem, any other item] hide the
        // empty view and show the list.
        EmptyStateView.Visibility = adapter != null && adapter.ItemCount > 0 && !adapter.Items.TrueForAll(item => item.GetType() == typeof(NamedItem)) ? ViewStates.Gone : ViewStates.Visible;

        recyclerView.Visibility = adapter != null && adapter.ItemCount > 0 && !adapter.Items.TrueForAll(item => item.GetType() == typeof(NamedItem)) ? ViewStates.Visible : ViewStates.Gone;

    }
}
