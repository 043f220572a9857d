using System.Linq;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Calls
{
    /// <summary>
    /// Service calls joined where their presenters name the moment: the dashboard's load and refresh,
    /// which its pages list and open, the S-Pension dashboard and the Cedies history its rows open,
    /// and the home's profile picture.
    /// </summary>
    [Collection("Host")]
    public class CallsDTests
    {
        /// <summary>
        /// A dashboard's accounts page (two accounts and the new speed invest) and cards page (a loan,
        /// an account with its card and one with its saving goal).
        /// </summary>
        static wsFinSitDashboardOut Dashboard() => new wsFinSitDashboardOut
        {
            pages = new[]
            {
                Page(2001, new FinSitEndAction { redirectionType = EndActionEnum.NEW_SPEEDINVEST }, Product("Current account", 100), Product("Savings", 101)),
                Page(2002, null, Product("Loan", 145), Product("Cards", 100, new FinSitDashboardProductCard { productName = new FinSitDashboardProductName { ProductLabel = "Card" }, imageContent = new ImageContent() }),
                    Product("Goals", 100, new FinSitDashboardProductProject { productName = new FinSitDashboardProductName { ProductLabel = "Goal" }, imageContent = new ImageContent() }))
            }
        };

        static FinSitDashboardPage Page(int type, FinSitDashboardProduct endAction, params FinSitDashboardProduct[] products) => new FinSitDashboardPage
        {
            pageId = new ID("P", type),
            sections = new[] { new FinSitDashboardSection { rows = products.Select(product => new FinSitDashboardRow { product = product }).ToArray(), endAction = endAction } }
        };

        static FinSitDashboardProduct Product(string name, int type, params FinSitDashboardProduct[] linked) => new FinSitDashboardProductAccount
        {
            id = new ID(name, type),
            linkedProducts = linked,
            productName = new FinSitDashboardProductName { ProductLabel = name },
            currentAmount = new Amount(1234.5, "EUR"),
            imageContent = new ImageContent()
        };

        /// <summary>
        /// The dashboard as AppRouter.OpenSitfin builds it, shown with its first load's pages.
        /// </summary>
        static FinSitDashboardFragment ShowDashboard()
        {
            Start();
            var dashboard = new FinSitDashboard(0, new FinSitDashboardFragment());
            Call(dashboard, "OnDashboardLoaded", null, Dashboard());
            Show(dashboard);
            return (FinSitDashboardFragment)dashboard.GetVC();
        }

        [Fact]
        public void TheDashboardsFirstLoadListsItsProductsOnBothPages()
        {
            string amount = new Amount(1234.5, "EUR").GetPretty();
            Assert.Equal(new[] { "Current account", amount, "Savings", amount, "Loan", amount, "Cards", amount, "Card", "Goals", amount, "Goal" }, Tree(ShowDashboard().View).OfType<TextView>().Select(text => text.Text).Where(text => text != ""));
        }

        [Fact]
        public void ATappedRowOpensWhatItsTypeNames()
        {
            var pages = ShowDashboard().Pages;
            // A page's rows: its section's header, its products, then its end action.
            Android.Views.View Row(int page, int row) => pages[page].View.FindViewById<RecyclerView>(Resource.Id.list_view).GetChildAt(row);

            Assert.Contains("AppRouter.OpenFinSitHistory", StoppedAt(() => Row(0, 1).PerformClick()));
            Assert.Contains("AppRouter.OpenCediesHistory", StoppedAt(() => Row(1, 1).PerformClick()));
            Assert.Contains("AppRouter.OpenSpeedInvestSimulator", StoppedAt(() => Row(0, 3).PerformClick()));
        }

        [Fact]
        public void TheDashboardsRefreshAsksForRealTimeBalancesAndHandsTheAnswerToItsPages()
        {
            var view = ShowDashboard();
            wsFinSitDashboardOut answer = Dashboard();
            var services = BankServices.Answer(answer);

            // A pull on the accounts page's refresher starts the view's refresh.
            var refresher = Find<SwipeRefreshLayout>(Resource.Id.refresher);
            Pull(refresher);

            Assert.True(((wsFinSitDashboardIn)services.Requests.Single()).withRealTimeBalances);
            // The answer's pages feed the accounts and cards pages, and the refresh ends.
            Assert.Same(answer.pages[1].sections, ((DashboardSectionPage)view.Pages[1]).Sections);
            Assert.False(refresher.Refreshing);
        }

        [Fact]
        public void APageLoadedEmptyListsTheProductsOfTheNextRefresh()
        {
            Start();
            var dashboard = new FinSitDashboard(0, new FinSitDashboardFragment());
            wsFinSitDashboardOut empty = Dashboard();
            empty.pages[1].sections = new FinSitDashboardSection[0];
            Call(dashboard, "OnDashboardLoaded", null, empty);
            Show(dashboard);
            BankServices.Answer(Dashboard());

            Pull(Find<SwipeRefreshLayout>(Resource.Id.refresher));

            Android.Views.View cards = ((FinSitDashboardFragment)dashboard.GetVC()).Pages[1].View;
            Assert.Equal(Android.Views.ViewStates.Visible, cards.FindViewById(Resource.Id.list_view).Visibility);
            Assert.Equal(Android.Views.ViewStates.Gone, cards.FindViewById(Resource.Id.empty_view).Visibility);
        }

        static SPensionTransaction Movement(string name) => new SPensionTransaction { Name = name, CompartmentCode = "C1", Amount = new Amount(50, "EUR"), NetAmount = new Amount(49, "EUR"), Price = new Amount(10, "EUR"), Commission = new Amount(1, "EUR") };

        [Fact]
        public void TheSPensionDashboardListsEachYearsMovementsAndATappedOneOpensUntilClosed()
        {
            Start();
            FinSitDashboardProduct product = Product("Pension", 148);
            SignIn();
            Assert.Contains("SPensionDashboardPage.CreateNavigationEvent", StoppedAt(() => Router.OpenSPensionDashboard(product)));
            // As the route builds it, shown with its first load's details.
            var dashboard = new SPensionDashboardPage(new PagerContextualView(), product);
            Show(dashboard);
            Call(dashboard, "FetchPensionDetailsCallBack", null, new wsSPensionGetDetailsOut
            {
                Details = new SPensionDetails
                {
                    TotalInvestedAmount = new Amount(900, "EUR"), PerformanceAmount = new Amount(100, "EUR"), TNAOfTheDay = new Amount(12, "EUR"),
                    TransactionsByYear = new[]
                    {
                        new SPensionTransactionsByYear { Year = 2026, InvestedAmount = new Amount(100, "EUR"), Transactions = new[] { Movement("Premium"), Movement("Switch") } },
                        new SPensionTransactionsByYear { Year = 2025, InvestedAmount = new Amount(50, "EUR"), Transactions = new[] { Movement("First premium") } }
                    }
                }
            });

            var list = Find<ExpandableListView>(Resource.Id.pension_transactions);
            Assert.Equal(2, list.ExpandableListAdapter.GroupCount);
            // Each year's header, then its movements' names.
            Assert.Equal(new[] { "Premium", "Switch", "First premium" }, Enumerable.Range(0, list.ChildCount).Select(row => list.GetChildAt(row).FindViewById<TextView>(Resource.Id.pension_transaction_type)?.Text).Where(name => name != null));
            Assert.Equal(new Amount(900, "EUR").GetPrettyUnsigned(), Find<TextView>(Resource.Id.spension_value).Text);

            list.GetChildAt(2).PerformClick();
            Settle();
            Assert.Equal(Android.Views.ViewStates.Invisible, list.Visibility);
            var detail = (PensionTransactionView)ContextualView(dashboard.GetVC());
            Assert.Equal("Switch", detail.View.FindViewById<TextView>(Resource.Id.pension_transaction_subscription).Text);

            User("back");
            Assert.Equal(Android.Views.ViewStates.Visible, list.Visibility);
            Assert.Same(dashboard.GetVC(), Router.Peek());
            // With no detail open, the main action opens the fund store.
            Settle();
            Assert.Contains("AppRouter.OpenFundsDashboard", StoppedAt(() => User("click toolbar_action")));
        }

        [Fact]
        public void TheCediesHistorysFirstLoadListsItsMonth()
        {
            Start();
            FinSitDashboardProduct product = Product("Loan", 145);
            var transaction = new TransactionInformation { communication = "Instalment", solde = new Amount(-120, "EUR") };
            // The route's Init stops at the device id before its loads; the history's answer is handed
            // on as it would come.
            SignIn();
            Assert.Contains("LoanDashboardPresenter.CreateNavigationEvent", StoppedAt(() => Router.OpenCediesHistory(product)));
            var history = new LoanDashboardPresenter(product, new TransactionHistoryPage());
            Show(history);

            Call(history, "RePopulate", null, new wsTransactionHistoryOut { records = new[] { new TransactionHistoryMonthData { month = 5, year = 2026, transactionData = new[] { transaction } } } });

            Assert.Contains("Instalment", Tree(Find<ExpandableListView>(Resource.Id.history_list)).OfType<TextView>().Select(text => text.Text));
        }

        [Fact]
        public void TheHomeOfASignedInConventionLoadsItsProfilePictureForTheSession()
        {
            Start();
            var services = BankServices.Answer(new wsCDUGetProfilePictureOut { picture = new byte[] { 7 } });
            // As AppRouter.Init builds it; its Init switches to the session's convention.
            var home = new LogoutEventController();

            home.SwitchToConvention(new conventionInformation { name = "Ann" });

            Assert.IsType<wsCDUGetProfilePictureIn>(services.Requests.Single());
            Assert.Equal(new byte[] { 7 }, core2.smobile.eventRouter.rawData);
            core2.smobile.eventRouter.rawData = null;
        }
    }
}
