using System;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Handlers
{
    /// <summary>
    /// The occupation picker's search button, the history's search button and the electronic
    /// documents' box, each tapped through the view its screen attaches it to.
    /// </summary>
    [Collection("Host")]
    public class HandlersETests
    {
        [Fact]
        public void TheOccupationPickersSearchButtonOpensTheNewMessage()
        {
            RunningApp.Start();
            RunningApp.Show(new ElementListPicker(new ID("occupation", 1), new GeneralIndex(new CDUElement[0]), picked => true, null, new SearchableListScreen(false)));

            // Blocked start: the new message logs its opening under the device id.
            Exception stop = Record.Exception(() => User("click searchable_list_search_button"));
            Assert.Equal("#16548", stop?.Message);
            Assert.Contains("SearchableListScreen.OnButtonSearchClicked", stop.StackTrace);
            Assert.Contains("ElementListPicker.OpenTagMessage", stop.StackTrace);
        }

        [Fact]
        public void TheHistorysSearchButtonRunsTheTypedSearch()
        {
            RunningApp.Start();
            var history = new HistoryController(new Account { id = new ID("LU28", 100), balance = new Amount(120, "EUR") }, AccountDashboard.HistoryMode, null);
            RunningApp.Show(history);
            history.OnTransactionHistoryLoaded(new wsTransactionHistoryIn(), new wsTransactionHistoryOut
            {
                records = new[] { new TransactionHistoryMonthData { month = 3, year = 2024, count = 1, transactionData = new[] { new TransactionInformation() } } }
            });
            RunningApp.Settle();
            Assert.Null(User("click toolbar_search_item"));
            Assert.Null(User("type search_component_field rent"));

            // Blocked start: the search call logs under the device id before it reaches the services.
            Exception stop = Record.Exception(() => User("click history_search_button"));
            Assert.Equal("#16548", stop?.Message);
            Assert.Contains("TransactionSearchFragment.OnSearchClicked", stop.StackTrace);
            Assert.Contains("comcore.wsTransactionHistorySearch", stop.StackTrace);
        }

        [Fact]
        public void TickingTheElectronicDocumentsBoxOffersTheMainAction()
        {
            RunningApp.Start();
            RunningApp.Show(new ElectronicDocumentsPage(new ViewSwitcherFragment()));
            Assert.False(RunningApp.ActionItem.Enabled);

            User("click electronic_documents_information_button");

            Assert.True(RunningApp.ActionItem.Enabled);
        }
    }
}
