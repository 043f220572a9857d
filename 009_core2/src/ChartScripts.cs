/// <summary>
/// Holds javascript: URL templates that call chart functions in a loaded web page. Each template
/// with {0} takes one argument through string.Format, and ClearChartScript takes none. Loading such
/// a URL in a WebView runs the call in the page.
/// </summary>
internal class ChartScripts
{
    public const string SitFinDonutScript = "javascript:showSitFinDonut({0})";
    public const string HistoryBulletsScript = "javascript:showHistoryBullets({0})";
    public const string HistoryColumnsScript = "javascript:showHistoryColumns({0})";
    public const string HistoryLinesScript = "javascript:showHistoryLines({0})";
    public const string PortfolioDonutScript = "javascript:showPortfolioDonut({0})";
    public const string PortfolioDetailsScript = "javascript:showPortfolioDetails({0})";
    public const string RoboSimulationScript = "javascript:showRoboSimulation({0})";
    public const string RoboInvestDonutScript = "javascript:showRoboInvestDonut({0})";
    public const string RoboInvestDetailChartScript = "javascript:showRoboInvestDetailChart({0})";
    public const string ClearChartScript = "javascript:clearChart()";
    public const string SPensionSimulationScript = "javascript:showSPensionSimulation({0})";
}
