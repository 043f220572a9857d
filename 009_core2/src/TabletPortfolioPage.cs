/// <summary>
/// Tablet version of the portfolio screen: after the base shows the positions, it loads an overview
/// chart fed by a bridge over the portfolio's securities and market value, provided the chart view
/// exists. The order book and trading buttons open the securities category list, each with a new
/// OrderBookFragment.
/// </summary>
internal sealed class TabletPortfolioPage : PortfolioPageBase
{
    public override int Layout => Resource.Layout.phone_portfolio_page;
    public override int ContextualMargin => 85;

    /// <summary>
    /// The side panel's overview chart.
    /// </summary>
    private lu.telvevel.snetmobile.ChartWebView OverviewChart => ScreenView?.FindViewById<lu.telvevel.snetmobile.ChartWebView>(Resource.Id.portfolio_overview_chart);

    public TabletPortfolioPage(string pIdentifierITI, core2.Account pAccount) : base(pIdentifierITI, pAccount)
    {
    }

    internal override void ManageView(core2.wsGetPortfolioOut data)
    {
        base.ManageView(data);

        // The chart loads only when HasData is false and the current view holds the chart; a view
        // without it skips the load.
        if (!base.HasData && this.OverviewChart != null)
        {
            var bridge = new core2.PortfolioOverviewBridge(Portfolio.securities, Portfolio.marketValue);
            this.OverviewChart.Load(StringTable.GetString(72141), bridge);
        }
    }

    public override void OnOrderBookSelected()
    {
        new SecuritiesCategoryListPage(core2.FinInstrumentsPage.ORDER_BOOK, new OrderBookFragment(), null).InvokeNavigation(false);
    }

    public override void OnTradingActionClicked()
    {
        new SecuritiesCategoryListPage(core2.FinInstrumentsPage.STORE, new OrderBookFragment(), null).InvokeNavigation(false);
    }
}
