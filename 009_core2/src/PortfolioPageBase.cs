/*
 * Shows an account's portfolio as an expandable list of position groups under a pull-to-refresh,
 * with order book and trading buttons whose targets the phone and tablet subclasses choose. Create
 * picks the subclass; PrepareView wires the views, and ManageView takes the portfolio the
 * presenter loaded, builds a PositionsAdapter over its groups and binds it. Refresh requests go to
 * the container, while ShowRefreshing and HideRefreshing post the spinner state. A flexible-space
 * listener hides, shows or fades the header details as the page scrolls, and the list's state is
 * saved on pause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.V4.Widget;
using core2;
using Android.Graphics;
using ProgressBar = Android.Widget.ProgressBar;

internal abstract partial class PortfolioPageBase : TypedHostController<PortfolioPage>, FlexibleSpaceController.IFlexibleSpaceListener
{
    private core2.Account account;
    private TextView headerTitleView;
    private TextView globalPerformanceView;
    private TextView headerLabelView;
    private TextView headerValueView;
    private TextView marketValueView;
    private TextView currencyView;
    private View placeholderView;
    private View headerView;
    private TextView placeholderTextView;
    private FlexibleSpaceController flexibleSpaceController;
    private SwipeRefreshLayout swipeRefreshLayout;
    private PositionsAdapter positionsAdapter;
    private AccountInformationView accountInformationView;
    private View tradingActionButton;
    private ExpandableListView positionsList;

    public abstract int Layout { get; }
    public abstract int ContextualMargin { get; }
    /// <summary>
    /// 120 dp converted to pixels for the current screen density.
    /// </summary>
    public int FlexibleSpaceHeight { get { return DimensionConverter.DpToPx(120); } }

    public bool HasData { get; private set; }
    private List<core2.SecurityPositionsGroup> PositionGroups { get; set; }
    protected core2.wsGetPortfolioOut Portfolio { get; private set; }

    private readonly int performanceThreshold = 2;
    private readonly IListStateful listState = new ListPositionState();

    public static PortfolioPageBase Create(string pIdentifierITI, core2.Account pAccount)
    {
        // AppSettings.ab being true selects the tablet page; otherwise the phone page is built.
        if (core2.smobile.AppSettings.ab)
        {
            return new TabletPortfolioPage(pIdentifierITI, pAccount);
        }

        return new PhonePortfolioPage(pIdentifierITI, pAccount);
    }

    protected PortfolioPageBase(string pIdentifierITI, core2.Account pAccount) : base(pIdentifierITI)
    {
        account = pAccount;
    }

    /// <summary>
    /// The positions list under its pull to refresh, the order book and trading buttons, and the
    /// placeholder shown instead of the list.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        // The layout comes from the subclass, so phone and tablet inflate their own screen through
        // this one wiring.
        ScreenView = inflater.Inflate(Layout, container, false);
        positionsList = ScreenView.FindViewById<ExpandableListView>(Resource.Id.portfolio_positions);
        positionsList.ChildClick += OnPositionClicked;
        swipeRefreshLayout = ScreenView.FindViewById<SwipeRefreshLayout>(Resource.Id.portfolio_refresh);
        swipeRefreshLayout.Refresh += OnRefreshRequested;
        tradingActionButton = ScreenView.FindViewById(Resource.Id.portfolio_trading_action);
        tradingActionButton.Click += OnTradingActionButtonClicked;
        ScreenView.FindViewById(Resource.Id.portfolio_order_book).Click += OnOrderBookClicked;
        placeholderView = ScreenView.FindViewById(Resource.Id.portfolio_placeholder);
    }

    /// <summary>
    /// The portfolio the presenter has loaded is shown once the view is built.
    /// </summary>
    protected override void ManageView()
    {
        // While the presenter has no portfolio data yet, the list is left as it was built.
        if (Container.Page.PortfolioData != null)
            ManageView(Container.Page.PortfolioData);
    }

    public override void OnPause()
    {
        // The list's state is saved while the view still exists, before the base pause runs.
        listState?.OnSave(positionsList);

        base.OnPause();
    }

    private List<core2.SecurityPositionsGroup> LoadPositionGroups()
    {
        // A portfolio without securities gives null groups, and IsMarked records whether groups
        // were present.
        var groups = Portfolio.securities?.ToList();
        base.IsMarked = groups != null;
        return groups;
    }

    /// <summary>
    /// Shows the portfolio's positions, grouped as the server sends them.
    /// </summary>
    internal virtual void ManageView(core2.wsGetPortfolioOut data)
    {
        // Portfolio is set first because LoadPositionGroups reads it, and OnPositionClicked later
        // indexes the same securities array.
        Portfolio = data;
        PositionGroups = LoadPositionGroups();
        // Each call builds a fresh adapter over the new groups and binds it in place of the
        // previous one.
        positionsAdapter = new PositionsAdapter(Activity, PositionGroups, Resource.Layout.list_body_text_item);
        BindAdapter();
    }

    protected virtual void BindAdapter()
    {
        // When HasData is true the placeholder replaces the list and no adapter is bound.
        if (HasData)
        {
            HideListView();
            return;
        }

        positionsList.SetAdapter(positionsAdapter);
    }

    internal override void NotifyDataSetChanged()
    {
        // The adapter exists only after ManageView(data) has run, so this must not be called
        // before.
        positionsAdapter.NotifyDataSetChanged();
    }

    public void TryRefresh()
    {
        // Without an account there is nothing to load, so the call does nothing.
        if (Container.Page.Account == null)
        {
            return;
        }

        Container.Page.LoadAccountInformation();
    }

    private void OnContextualActionClicked(object pSender, EventArgs pEvent)
    {
    }

    private void OpenAccount(core2.Account pAccount)
    {
        CloseContextualView();
        Container.Page.OpenAccountRedirect(pAccount);
    }

    public void UpdateContextualView(bool pDisplayContextualView, core2.DataSection[] pData)
    {
        // With pDisplayContextualView true only a visible information view is refreshed with
        // pData; with false a visible view is closed; in every other case nothing changes.
        if (pDisplayContextualView)
        {
            if (accountInformationView == null)
            {
                return;
            }

            if (accountInformationView.IsVisible)                                                   //the view is visible and should be refreshed after receiving new data
            {
                accountInformationView.ShowSections(pData);
                return;
            }
        }

        if (accountInformationView?.IsVisible == true)
        {
            CloseContextualView();
        }
    }

    public virtual void HideListView()
    {
        positionsList.Visibility = ViewStates.Gone;
        placeholderView.Visibility = ViewStates.Visible;
    }

    /// <summary>
    /// Back at the start the header details show again, at the given opacity out of 255.
    /// </summary>
    private void ShowHeaderDetails(int alpha)
    {
        headerLabelView.Visibility = headerTitleView.Visibility = headerValueView.Visibility = ViewStates.Visible;
        // alpha runs from 0 to 255, so 255 gives full opacity and 128 gives about 0.50.
        headerView.Alpha = alpha / 255f;
    }

    private void FadeHeader(int alpha)
    {
        headerView.Alpha = alpha / 255f;
    }

    public virtual void ShowListView()
    {
        positionsList.Visibility = ViewStates.Visible;
        placeholderView.Visibility = ViewStates.Gone;
    }

    protected void SetRefreshEnabled(bool pEnable)
    {
        swipeRefreshLayout.Enabled = pEnable;
    }

    public void ShowRefreshing()
    {
        if (swipeRefreshLayout != null)
        {
            // Posted to the layout's message queue, so the change runs later on the UI thread; the
            // null check covers calls made before PrepareView.
            swipeRefreshLayout.Post(() => swipeRefreshLayout.Refreshing = true);
        }
    }

    public void HideRefreshing()
    {
        if (swipeRefreshLayout != null)
        {
            swipeRefreshLayout.Post(() => swipeRefreshLayout.Refreshing = false);
        }
    }

    private void OnTradingActionButtonClicked(object pSender, EventArgs pEvent)
    {
        // While the contextual view is open the button only closes it and does not start the
        // trading action.
        if (IsContextualViewShown)
        {
            CloseContextualView();
            return;
        }

        OnTradingActionClicked();
    }

    private void OnPositionClicked(object pSender, ExpandableListView.ChildClickEventArgs pEvent)
    {
        // Group and child positions index Portfolio.securities directly; this matches the adapter
        // because its groups are that array's elements in the same order.
        new SecurityDetailPage(Portfolio.securities[pEvent.GroupPosition].securities[pEvent.ChildPosition], Container.Page.Account, null, new PortfolioSecurityDetailView())
            .InvokeNavigation(false);

        // Marks the click as consumed so the list does not apply its own child-click handling.
        pEvent.Handled = true;
    }

    public void OnProgressChanged(FlexibleSpaceController.ProgressState state, int alpha)
    {
        // Middle hides the title, label and value; Start shows them again at alpha; End only fades
        // the header; any other state changes nothing.
        switch (state)
        {
            case FlexibleSpaceController.ProgressState.Middle:
                this.HideHeaderDetails();
                break;
            case FlexibleSpaceController.ProgressState.Start:
                this.ShowHeaderDetails(alpha);
                break;
            case FlexibleSpaceController.ProgressState.End:
                this.FadeHeader(alpha);
                break;
        }
    }

    private void HideHeaderDetails()
    {
        headerLabelView.Visibility = headerTitleView.Visibility = headerValueView.Visibility = ViewStates.Invisible;
        // The global performance line is hidden only when the portfolio shows it with an alert; a
        // null portfolio leaves it as it is.
        if (Portfolio?.ShouldDisplayGlobalPerformanceWithAlert() == true)
        {
            globalPerformanceView.Visibility = ViewStates.Invisible;
        }
    }

    private void OnRefreshRequested(object pSender, EventArgs pEvent)
    {
        // Pull-to-refresh hands the reload to the container.
        Container.StartRefresh();
    }

    private void OnOrderBookClicked(object pSender, EventArgs pEvent)
    {
        OnOrderBookSelected();
    }

    public abstract void OnOrderBookSelected();
    public abstract void OnTradingActionClicked();

    private void SetupTradingActionButton()
    {
        if (IsContextualViewShown)
        {
            tradingActionButton.Visibility = ViewStates.Visible;
            tradingActionButton.Click += OnContextualActionClicked;
        }
    }
}
