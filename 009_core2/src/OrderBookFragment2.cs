/*
 * Shows the securities order book as an expandable list of months with their orders, or an empty
 * zone when there are none. The data can arrive before or after the view exists: OnOrderBookLoaded
 * builds the adapter and shows it only if the list is already inflated, and PrepareView shows it
 * later when an adapter is waiting. The data array, the adapter and the list share one month
 * order, and each month's isSectionOpen flag carries its open state across redraws. Tapping an
 * order opens a details page whose callbacks ask the container page to cancel or validate orders.
 */
using System;
using System.Linq;

internal sealed partial class OrderBookFragment2 : TypedHostController<StorePageBase>, Android.Widget.ExpandableListView.IOnChildClickListener, Android.Widget.ExpandableListView.IOnGroupClickListener
{
    Android.Support.V4.Widget.SwipeRefreshLayout refreshLayout;
    Android.Widget.ExpandableListView expandableListView;
    Android.Views.View noDataZone;
    Android.Widget.TextView textNoResult;
    OrderBookDetailsPage sectionDividerView;
    Android.Views.View filtersLayout;
    SecuritiesOrderBookAdapter adapter;
    core2.SecuritiesOrderBookMonthData[] data;
    bool isDataEmpty = false;

    int LayoutResource
    {
        get
        {
            return Resource.Layout.order_book_fragment2;
        }
    }

    bool IsDataEmpty
    {
        get
        {
            return this.isDataEmpty;
        }
        set
        {
            this.isDataEmpty = value;
        }
    }

    /// <summary>
    /// Saves the list's scroll position on pause and restores it after the adapter is set again.
    /// </summary>
    readonly IListStateful _orderBookExpandableListViewHelper = new ListPositionState();

    public OrderBookFragment2(string args) : base(args)
    {
    }

    /// <summary>
    /// The months of the book with their orders, or the empty zone; a book loaded before the view
    /// is shown now.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        ScreenView = inflater.Inflate(LayoutResource, container, false);
        refreshLayout = ScreenView.FindViewById<Android.Support.V4.Widget.SwipeRefreshLayout>(Resource.Id.order_book_refresh);
        expandableListView = ScreenView.FindViewById<Android.Widget.ExpandableListView>(Resource.Id.order_book_list);
        noDataZone = ScreenView.FindViewById(Resource.Id.order_book_empty);
        textNoResult = ScreenView.FindViewById<Android.Widget.TextView>(Resource.Id.order_book_empty_text);
        expandableListView.SetOnChildClickListener(this);
        expandableListView.SetOnGroupClickListener(this);
        refreshLayout.Refresh += Refresh_Click;
        if (adapter != null)
        {
            this.ShowOrderBook();
        }
    }

    public override void OnPause()
    {
        if (_orderBookExpandableListViewHelper != null)
        {
            _orderBookExpandableListViewHelper.OnSave(expandableListView);
        }
        base.OnPause();
    }

    internal void OnOrderBookLoaded(core2.wsSecuritiesGetOrderBookOut result)
    {
        // A missing result, missing records and an empty array all count as no data.
        if (result == null || result.orderBookMonthDataRecords == null || !result.orderBookMonthDataRecords.Any())
        {
            this.IsDataEmpty = true;
        }
        if (!this.IsDataEmpty)
        {
            data = result.orderBookMonthDataRecords;
            base.IsMarked = true;
        }
        // The adapter is built even when there is no data, so a later PrepareView finds it and
        // shows the empty zone; before PrepareView the list is still null and showing waits.
        adapter = new SecuritiesOrderBookAdapter(Container.Activity, data);
        if (expandableListView == null)
        {
            return;
        }
        this.ShowOrderBook();
        if (Container.Pages)
        {
            // Posting queues ResetPages on the list's UI thread, so it runs after the current
            // updates.
            expandableListView.Post(new System.Action(Container.ResetPages));
        }
    }

    void ShowOrderBook()
    {
        if (this.IsDataEmpty)
        {
            this.ShowNoData();
            return;
        }
        expandableListView.SetAdapter(adapter);
        // Group states are applied before the saved position is restored, because flat positions
        // in an expandable list depend on which groups are open.
        this.LoadGroupState();
        IListStateful orderBookExpandableListViewHelper = _orderBookExpandableListViewHelper;
        if (orderBookExpandableListViewHelper == null)
        {
            return;
        }
        orderBookExpandableListViewHelper.OnRestore(expandableListView);
    }

    void ShowNoData()
    {
        expandableListView.Visibility = Android.Views.ViewStates.Gone;
        noDataZone.Visibility = Android.Views.ViewStates.Visible;
        // The message is one of two translated strings, chosen by the container page's
        // RoboPubInstrumentVisible flag.
        textNoResult.Text = Container.Page.RoboPubInstrumentVisible ? TranslationExtensions.Translate(StringTable.GetString(127129), core2.Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(127161), core2.Dict.Main);
        // Pull to refresh stays off while the empty zone shows; FillDataRefreshLayout turns it
        // back on.
        refreshLayout.Enabled = false;
    }

    internal override void NotifyDataSetChanged()
    {
        adapter.NotifyDataSetChanged();
    }

    internal void SetMonthRecords(core2.SecuritiesOrderBookMonthData[] records)
    {
        // data and the adapter get the same array in one step, so their group positions stay in
        // line.
        adapter.SetSections(data = records);
        this.IsDataEmpty = data == null || !data.Any();
        if (this.IsDataEmpty)
        {
            this.ShowNoData();
            return;
        }
        this.FillDataRefreshLayout();
        this.LoadGroupState();
    }

    /// <summary>
    /// The list replaces the empty state, and pull to refresh is on again.
    /// </summary>
    void FillDataRefreshLayout()
    {
        expandableListView.Visibility = Android.Views.ViewStates.Visible;
        noDataZone.Visibility = Android.Views.ViewStates.Gone;
        refreshLayout.Enabled = true;
    }

    /// <summary>
    /// Months keep the open or closed state the book gives them.
    /// </summary>
    void LoadGroupState()
    {
        // For example, flags true and false give group 0 expanded and group 1 collapsed.
        for (int i = 0; i < data.Length; i++)
        {
            if (data[i].isSectionOpen)
                expandableListView.ExpandGroup(i);
            else
                expandableListView.CollapseGroup(i);
        }
    }

    internal void OpenOrderDetails(core2.SecuritiesOrderBookEntry entry)
    {
        OpenContextualView(sectionDividerView = new OrderBookDetailsPage(entry, OnIdCleared, OnIdSelected, CloseContextualView));
    }

    /// <summary>
    /// Opening a month whose orders have not been loaded yet loads them; the list then expands as
    /// usual.
    /// </summary>
    public bool OnGroupClick(Android.Widget.ExpandableListView parent, Android.Views.View clickedView, int groupPosition, long id)
    {
        core2.SecuritiesOrderBookMonthData month = data[groupPosition];
        // This runs before the list toggles the group, so the new state is the opposite of the
        // current one: a collapsed month becomes open.
        month.isSectionOpen = !parent.IsGroupExpanded(groupPosition);
        if (month.isSectionOpen && month.orderBookEntries == null)
        {
            // A month's orders are fetched only when it is opened while its entries are still
            // null.
            Container.Page.LoadMonth(month.year, month.month);
        }
        // Returning false lets the list expand or collapse the group itself.
        return false;
    }

    public void ShowRefreshing()
    {
        if (refreshLayout != null)
        {
            refreshLayout.Refreshing = true;
        }
    }

    public void HideRefreshing()
    {
        if (refreshLayout != null)
        {
            refreshLayout.Refreshing = false;
        }
    }

    public bool OnChildClick(Android.Widget.ExpandableListView parent, Android.Views.View clickedView, int groupPosition, int childPosition, long id)
    {
        // While a details page is shown, taps on orders are consumed and ignored.
        if (this.IsContextualViewShown)
        {
            return true;
        }
        // The order is read from data, not from the adapter, so both must hold the same months.
        core2.SecuritiesOrderBookEntry orderBookEntry = data[groupPosition].orderBookEntries[childPosition];
        this.OpenOrderDetails(orderBookEntry);
        return true;
    }

    public void OnOrderBookRefreshed(core2.wsSecuritiesGetOrderBookOut result)
    {
        // A refresh replaces the months and closes any open details page.
        adapter.SetSections(data = result.orderBookMonthDataRecords);
        CloseContextualView();
    }

    private void BackButton_Click(object sender, EventArgs e)
    {
        // Back closes an open details page first; otherwise the container returns to its first
        // index.
        if (sectionDividerView != null && this.IsContextualViewShown)
        {
            this.CloseContextualView();
            return;
        }
        Container.SetCurrentIndex(0);
    }

    void Refresh_Click(object sender, EventArgs e)
    {
        Container.StartRefresh();
    }

    void OnIdSelected(core2.ID id)
    {
        // Selecting an id asks the container page to cancel that order.
        Container.Page.CancelOrder(id);
    }

    void OnIdCleared(core2.ID id)
    {
        // Clearing an id asks the container page to validate that order.
        Container.Page.ValidateOrder(id);
    }
}
