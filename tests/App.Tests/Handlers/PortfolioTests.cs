using System.Linq;
using Android.Support.V4.Widget;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Handlers
{
    /// <summary>
    /// The portfolio's content page, handed on by its container, carries its position, order book,
    /// trading and pull-to-refresh handlers.
    /// </summary>
    [Collection("Host")]
    public class PortfolioTests
    {
        [Fact]
        public void ThePortfoliosPositionOrderBookTradingAndRefreshAreJoined()
        {
            Start();
            // As AppRouter.OpenPortfolio builds it, with the portfolio its call loads.
            var portfolio = new SitFinRedirectPage(new FinSitDashboardProductAccount { id = new ID("P", 100) });
            portfolio.OnPortfolioLoaded(new wsGetPortfolioIn(), new wsGetPortfolioOut { securities = new[] { new SecurityPositionsGroup { category = new SecurityCategoryExtended { description = "Shares" }, securities = new[] { new SecurityPortfolioDetail { description = "ACME" } } } } });
            Show(portfolio);

            Assert.Contains("PortfolioPageBase.OnPositionClicked", StoppedAt(() => Find<ExpandableListView>(Resource.Id.portfolio_positions).GetChildAt(1).PerformClick()));
            Assert.Contains("PortfolioPageBase.OnOrderBookClicked", StoppedAt(() => User("click portfolio_order_book")));
            Assert.Contains("PortfolioPageBase.OnTradingActionButtonClicked", StoppedAt(() => User("click portfolio_trading_action")));

            var services = BankServices.Answer();
            var refresh = Find<SwipeRefreshLayout>(Resource.Id.portfolio_refresh);
            Pull(refresh);
            Assert.True(refresh.Refreshing);
            Assert.IsType<wsGetPortfolioIn>(services.Requests.Single());
        }
    }
}
