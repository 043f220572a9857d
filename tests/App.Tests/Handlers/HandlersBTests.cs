using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Handlers
{
    /// <summary>
    /// Handlers of the contract signature, the direct debits, the employer list, the future
    /// movements and the saving goals' account picker, each reached through the view its screen
    /// joins it to.
    /// </summary>
    [Collection("Host")]
    public class HandlersBTests
    {
        [Fact]
        public void TheContractsNameAndDescriptionOpenTheirLinks()
        {
            RunningApp.Start();
            var contract = new ProductSignaturePage(new ContractSignaturePage2()) { DisplayName = "https://bank.example/name", DisplayDescription = "https://bank.example/description" };
            RunningApp.Show(contract);

            Assert.Null(User("click pdf_name_link"));
            Assert.Equal(contract.DisplayName, ActivityThread.Outside.Data.ToString());
            Assert.Null(User("click pdf_description_link"));
            Assert.Equal(contract.DisplayDescription, ActivityThread.Outside.Data.ToString());
        }

        [Fact]
        public void TheDirectDebitsFiltersAreAppliedAndResetToTheirDefaults()
        {
            RunningApp.Start();
            var presenter = new OrpeDetailPage(DomiciliationPage.OrpeStatus.Ready) { OrpeListsByAccount = new OrpeListByAccount[0], DomListsByAccount = new DomListByAccount[0] };
            RunningApp.Show(presenter);
            Find<Android.Support.V4.View.ViewPager>(Resource.Id.swipe_pager).SetCurrentItem(1, false);
            var page = (DomiciliationListPage)((OrpeDomPage)presenter.GetVC()).SelectedPage;
            var filters = (Dictionary<string, List<FilterItem>>)typeof(DomiciliationListPage).GetField("filters", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            // The blocked direct debits picked in the filter.
            filters.Values.Single()[3].IsSelected = true;

            Assert.Contains("DomiciliationListPage.OnSecondaryClick", StoppedAt(() => User("click domiciliation_filter_apply")));

            Assert.Null(User("click domiciliation_filter_reset"));
            Assert.All(filters.Values.Single(), filter => Assert.Equal(filter.IsDefault, filter.IsSelected));
        }

        [Fact]
        public void TheEmployerListsNewMessageOpensTheMessage()
        {
            RunningApp.Start();
            RunningApp.Show(new ProfessionalListPage(null, null, null, CDUTypeProfessionalListEnum.EMPLOYER_LIST, 1, element => true, new EmployerListScreen(false)));

            Assert.Contains("EmployerListScreen.OnNewMessageClicked", StoppedAt(() => User("click employer_new_message")));
        }

        [Fact]
        public void TheFutureMovementsHeaderOpensTheFilterAndTheMonthsBalanceHidesInDebugMode()
        {
            RunningApp.Start();
            var presenter = new HistoryController(new Account { id = new ID("LU28", 100), balance = new Amount(120, "EUR") }, AccountDashboard.FutureMode, null);
            RunningApp.Show(presenter);
            var screen = (FutureMovementsFragment)presenter.GetVC();

            Assert.Null(User("click history_secondary_header"));
            Assert.IsType<FilterDialogFragment>(ContextualView(screen));

            smobile.configStore.IsDebugMode = true;
            try
            {
                Assert.Null(User("click history_month_balance"));
                Assert.Equal(ViewStates.Invisible, screen.View.FindViewById(Resource.Id.history_month_balance).Visibility);
            }
            finally
            {
                smobile.configStore.IsDebugMode = false;
            }
        }

        [Fact]
        public void TheSavingAccountPickerHighlightsTheTappedAccount()
        {
            RunningApp.Start();
            var accounts = new[] { new Account { id = new ID("S1", 100), accountAlias = "First" }, new Account { id = new ID("S2", 100), accountAlias = "Second" } };
            var presenter = new SavingGoalsScreen(new Account[0], accounts, new TotalGoalsScreen()) { SavingGoalsResult = new wsPFMGetSavingGoalsOut { totalAmount = new Amount(0, "EUR") } };
            RunningApp.Show(presenter);
            presenter.OpenSavingAccountSelection();
            var list = Dialog.Showing.Last().FindViewById<ListView>(Resource.Id.bottom_sheet_list);
            // Offline, the picked account's goal creation is refused with an alert.
            var network = ((Android.Net.ConnectivityManager)Application.Context.GetSystemService(Android.Content.Context.ConnectivityService)).ActiveNetworkInfo;
            network.IsConnected = false;
            try
            {
                list.GetChildAt(1).PerformClick();
            }
            finally
            {
                network.IsConnected = true;
            }

            Assert.True(list.GetChildAt(1).Selected);
            Assert.False(list.GetChildAt(0).Selected);
        }
    }
}
