/*
 * Runs a dashboard page that lists FinSit sections in a RecyclerView inside a swipe-to-refresh
 * layout, with an empty-state view. SetSections stores the sections and, when there are any,
 * builds a FinSitProductsAdapter. If the views already exist, it applies the new state at once.
 * Otherwise PrepareView applies it after inflating, so the two can be called in either order. A
 * pull gesture is forwarded to Container.StartRefresh, and BeginRefresh and EndRefresh switch the
 * spinner. HeaderDecoration only holds an inflated footer view.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using core2;
using lu.telvevel.snetmobile;

/// <summary>
/// Inflates cell_footer against the parent without attaching it and exposes it as ItemView; no
/// drawing or offset members are overridden in this class.
/// </summary>
class HeaderDecoration : RecyclerView.ItemDecoration
{
    public View ItemView;

    public HeaderDecoration(Context ctx, RecyclerView parent)
    {
        ItemView = LayoutInflater
                .From(ctx)
                .Inflate(Resource.Layout.cell_footer, parent, false);
    }
}

class DashboardSectionPage : TypedHostController<FinSitDashboardFragment>
{
    bool hasData;
    SwipeRefreshLayout refresher;
    RecyclerView list;
    FinSitProductsAdapter adapter;
    protected View emptyView;

    public FinSitDashboardSection[] Sections { get; private set; }

    public NavigationEvent Navigation { get; private set; }

    protected virtual int Layout => Resource.Layout.dashboard_module_controller;

    public DashboardSectionPage(string pId, NavigationEvent pNav) : base(pId)
    {
        Navigation = pNav;
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Layout, container, false);
        list = ScreenView.FindViewById<RecyclerView>(Resource.Id.list_view);
        refresher = ScreenView.FindViewById<SwipeRefreshLayout>(Resource.Id.refresher);
        refresher.Refresh += OnRefreshRequested;
        emptyView = ScreenView.FindViewById(Resource.Id.empty_view);
        list.SetLayoutManager(new LinearLayoutManager(Context));
        // These three read list, emptyView and refresher, so they must follow the lookups above;
        // they also apply any sections set before the view existed.
        SetupView();
        ManageView();
        ManageRefreshView();
    }

    internal void SetSections(FinSitDashboardSection[] sections)
    {
        this.Sections = sections;

        // hasData ends up true exactly when Sections is null or empty. In that case the adapter is
        // not rebuilt, and any earlier one stays in the field while SetupView hides the list.
        hasData = false;
        if (Sections == null || !Sections.Any())
            hasData = true;
        else adapter = new FinSitProductsAdapter(Container.Activity, Sections.ToList(), Container.Page.IsDebugMode);

        // list is null until PrepareView has run, and PrepareView then applies this state itself.
        if (list != null)
        {
            SetupView();
            ManageView();
            ManageRefreshView();
        }
    }

    void ManageView()
    {
        if (hasData)
        {
            emptyView.Visibility = ViewStates.Visible;
            return;
        }

        emptyView.Visibility = ViewStates.Gone;
    }

    /// <summary>
    /// When there are no sections, the refresher is hidden, so pull-to-refresh is not offered on
    /// the empty state.
    /// </summary>
    void ManageRefreshView()
    {
        if (!hasData)
        {
            refresher.Visibility = ViewStates.Visible;
            return;
        }

        refresher.Visibility = ViewStates.Gone;
    }

    void OnRefreshRequested(object sender, EventArgs e)
    {
        Container.StartRefresh();
    }

    /// <summary>
    /// Can be called before the view or any sections exist: the spinner and adapter are each
    /// touched only when present, and the adapter is expanded and redrawn.
    /// </summary>
    public void BeginRefresh()
    {
        if (refresher != null)
            refresher.Refreshing = true;

        if (adapter == null)
            return;

        adapter.IsExpanded = true;
        adapter.NotifyDataSetChanged();
    }

    public void EndRefresh()
    {
        if (refresher == null) return;
        refresher.Refreshing = false;
    }

    public void SetAdapterFlag(bool pOut)
    {
        if (adapter == null)
            return;

        adapter.IsSelected = pOut;

        this.NotifyAdapter();
    }

    void SetupView()
    {
        if (hasData)
        {
            list.Visibility = ViewStates.Gone;
            return;
        }

        list.Visibility = ViewStates.Visible;
        list.SetAdapter(adapter);
    }

    internal override void NotifyDataSetChanged()
    {
        if (adapter == null)
            return;
        adapter.NotifyDataSetChanged();
    }

    internal void NotifyAdapter()
    {
        if (adapter == null)
            return;
        adapter.NotifyDataSetChanged();
    }
}
