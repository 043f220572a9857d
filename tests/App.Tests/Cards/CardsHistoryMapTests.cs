using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Gms.Maps;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using lu.telvevel.snetmobile;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Cards
{
    /// <summary>
    /// The card, account, security, history and branch-map screens, opened as their routes build
    /// them.
    /// </summary>
    [Collection("Host")]
    public class CardsHistoryMapTests
    {
        static string[] Texts(View view) => Tree(view).OfType<TextView>().Select(text => text.Text).ToArray();

        [Fact]
        public void TheSecurityDetailShowsTheSecuritysNameAndValuation()
        {
            RunningApp.Start();
            var holding = new SecurityPortfolioDetail { description = "Acme", valuation = new Amount(1500, "EUR"), quantity = 12, price = new Amount(125, "EUR") };
            View screen = RunningApp.Show(new SecurityDetailPage(holding, new Account { id = new ID("LU28", 100) }, "EUR", new SecurityDetailView()));

            Assert.Contains("Acme", Texts(screen));
            Assert.Contains(new Amount(1500, "EUR").GetPretty(), Texts(screen));
        }

        [Fact]
        public void TheCreditCardListOpensACardsParametersPage()
        {
            RunningApp.Start();
            var presenter = new CreditCardAccountsPage(new CreditCardListScreen());
            View screen = RunningApp.Show(presenter);
            var card = new CreditCardInformation { cardNumber = "4111 **** 1111", linkedAccount = "LU28" };
            Call(presenter, "OnCreditCardsLoaded", null, new wsGetCreditCardsForParametersOut { creditCardAccounts = new[] { new CreditCardAccount { creditCards = new[] { card }, isOwner = true } } });

            var list = Tree(screen).OfType<ExpandableListView>().Single();
            list.GetChildAt(0).PerformClick();
            RunningApp.SignIn();
            Exception stop = Record.Exception(() => list.GetChildAt(1).PerformClick());

            // Blocked start: the parameters page logs its opening under the device id.
            Assert.True(stop?.Message == "#16548", stop?.ToString());
            Assert.Contains("CreditCardParametersPage", stop.StackTrace);
        }

        [Fact]
        public void TheSmsSwitchEnablesTheCardAddressPagesAction()
        {
            RunningApp.Start();
            RunningApp.Show(new CardAddressPage(new ToggleScreen(), new CreditCardInformation()));
            Assert.False(RunningApp.ActionItem.Enabled);

            AndroidHost.Program.Execute("click toggle_sms_switch");

            Assert.True(RunningApp.ActionItem.Enabled);
        }

        [Fact]
        public void TheAliasSectionListsItsAccountsAndTheirCards()
        {
            RunningApp.Start();
            FinSitDashboardProductName Name(string label) => new FinSitDashboardProductName { ProductLabel = label };
            var card = new FinSitDashboardProductCard { productName = Name("Visa"), imageContent = new ImageContent() };
            var sections = new[]
            {
                new FinSitDashboardSection { rows = new[] { new FinSitDashboardRow { product = new FinSitDashboardProductAccount { productName = Name("Current"), productNumberLabel = "LU28 0019", linkedProducts = new FinSitDashboardProduct[] { card } } } } },
                new FinSitDashboardSection { rows = new[] { new FinSitDashboardRow { product = new FinSitDashboardProductAccount { productName = Name("Savings") } } } }
            };
            View screen = RunningApp.Show(new DashboardSectionsScreen(sections, new AliasSectionFragment()));

            Assert.Equal(new[] { "Current", "LU28 0019", "Visa", "Savings" }, Texts(screen).Where(text => !string.IsNullOrEmpty(text)).ToArray());
        }

        /// <summary>
        /// An account's history with one month of movements, so its search item shows.
        /// </summary>
        static HistoryController History()
        {
            var presenter = new HistoryController(new Account { id = new ID("LU28", 100), balance = new Amount(120, "EUR") }, AccountDashboard.HistoryMode, null);
            RunningApp.Show(presenter);
            presenter.OnTransactionHistoryLoaded(new wsTransactionHistoryIn(), new wsTransactionHistoryOut
            {
                records = new[] { new TransactionHistoryMonthData { month = 3, year = 2024, count = 1, transactionData = new[] { new TransactionInformation { beneficiary = new Beneficiary { name = "Baker" } } } } }
            });
            RunningApp.Settle();
            return presenter;
        }

        [Fact]
        public void TheHistorysSearchItemRunsASearchAndShowsItsResults()
        {
            RunningApp.Start();
            HistoryController presenter = History();

            Assert.Null(AndroidHost.Program.Execute("click toolbar_search_item"));
            var field = Find<EditText>(Resource.Id.search_component_field);
            field.Text = "groc";
            // Blocked start: the search call logs under the device id before it reaches the services.
            Exception stop = Record.Exception(() => field.OnEditorAction(Android.Views.InputMethods.ImeAction.Search));
            Assert.True(stop?.Message == "#16548", stop?.ToString());
            Assert.Contains("AccountDashboard.RunSearch", stop.StackTrace);
            Assert.Contains("comcore.wsTransactionHistorySearch", stop.StackTrace);

            ((IPfmView)presenter.GetVC()).PopulateTextsearch(new[] { new TransactionInformation { beneficiary = new Beneficiary { name = "Grocer" } } }, false);
            Assert.Contains("Grocer", Texts(Find<ListView>(Resource.Id.search_component_results)));
        }

        [Fact]
        public void TheAdvancedSearchTakesADateRange()
        {
            RunningApp.Start();
            History();
            AndroidHost.Program.Execute("click history_advanced_search");
            RunningApp.Settle();
            void Pick(string row, DateTime date)
            {
                AndroidHost.Program.Execute("click " + row);
                RunningApp.Settle();
                var dialog = (DatePickerDialog)Dialog.Showing.Last();
                dialog.DatePicker.UpdateDate(date.Year, date.Month - 1, date.Day);
                dialog.FindViewById(Android.Resource.Id.Button1).PerformClick();
                RunningApp.Settle();
            }
            DateTime start = DateTime.Today.AddDays(-30), end = DateTime.Today.AddDays(-2);

            Pick("advanced_search_start_row", start);
            Pick("advanced_search_end_row", end);

            Assert.Equal(start.ToDateString(), Find<TextView>(Resource.Id.advanced_search_start_date).Text);
            Assert.Equal(end.ToDateString(), Find<TextView>(Resource.Id.advanced_search_end_date).Text);
        }

        [Fact]
        public void TheBranchLocatorsFirstLoadReadsTheBranchFileShippedWithTheApp()
        {
            RunningApp.Start();
            File.Delete(core2.smobile.configStore.GetPathForFilename("agences.js"));
            var presenter = new LocationPresenter(new MapScreen());
            RunningApp.ShowLoading(presenter);

            // Init's call, which reads the branches on a worker thread.
            var answer = new System.Threading.Tasks.TaskCompletionSource<smCallResponse<wsRequest, rsFetchBranchesOut>>();
            core2.smobile.comcore.rsFetchBranches(presenter.ServiceContext, answer.SetResult);
            Assert.True(answer.Task.Wait(10000));
            Call(presenter, "OnBranchesLoaded", null, answer.Task.Result.Result);
            RunningApp.Settle();

            var map = (GoogleMap)typeof(MapScreen).GetField("map", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(presenter.GetVC());
            string shipped = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets", "agences.js"));
            Assert.Equal(Newtonsoft.Json.Linq.JArray.Parse(shipped).Count, map.Markers.Count);
        }

        [Fact]
        public void TheMapShowsAMarkerForEachBranchAndATappedMarkerShowsThatBranch()
        {
            RunningApp.Start();
            var presenter = new LocationPresenter(new MapScreen());
            RunningApp.Show(presenter);
            var branches = new Agencies();
            branches.sourceList.Add(new agence { name = "Gare", address = "1 rue de la Gare", lat = 49.60, lon = 6.13 });
            branches.sourceList.Add(new agence { name = "Kirchberg", address = "2 avenue Kennedy", lat = 49.63, lon = 6.16 });
            Call(presenter, "OnBranchesLoaded", null, new rsFetchBranchesOut(branches));
            RunningApp.Settle();

            var map = (GoogleMap)typeof(MapScreen).GetField("map", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(presenter.GetVC());
            Assert.Equal(2, map.Markers.Count);
            map.PerformMarkerClick(map.Markers[1]);
            RunningApp.Settle();

            Assert.Equal("Kirchberg", Find<TextView>(Resource.Id.branch_detail_name).Text);
            Assert.Equal("2 avenue Kennedy", Find<TextView>(Resource.Id.branch_detail_address).Text);
        }
    }
}
