using System.Linq;
using System.Reflection;
using Android.Widget;
using App.Tests.Host;
using core2;
using lu.telvevel.snetmobile;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Handlers
{
    /// <summary>
    /// Handlers of the routed screens whose views are built here: the loan's transaction history.
    /// </summary>
    [Collection("Host")]
    public class RoutedViewsBTests
    {
        [Fact]
        public void TheLoanHistorysRowOpensTheTransactionAndItsButtonStartsANewApplication()
        {
            RunningApp.Start();
            var transaction = new TransactionInformation { communication = "Instalment", solde = new Amount(-120, "EUR") };
            BankServices services = BankServices.Answer(new wsTransactionHistoryOut { records = new[] { new TransactionHistoryMonthData { month = 5, year = 2024, transactionData = new[] { transaction } } } }, new wsCediesStartApplicationOut());
            var presenter = new LoanDashboardPresenter(new FinSitDashboardProductAccount { id = new ID("LOAN1", 100) }, new TransactionHistoryPage());
            RunningApp.Show(presenter);
            // What Init reads from the cache, and the months a refresh loads.
            typeof(TransactionHistoryPageBase).GetProperty("CurrentAccount").SetValue(presenter, new Account { id = new ID("LOAN1", 100) });
            core2.smobile.DispatchEvent(new CancelledEvent());
            Settle();
            var list = Find<ExpandableListView>(Resource.Id.history_list);
            list.GetChildAt(0).PerformClick();
            list.GetChildAt(1).PerformClick();

            var detail = ContextualView(presenter.GetVC());
            Assert.Same(transaction, typeof(TransactionDetailBase).GetField("Transaction", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(detail));

            Assert.Contains("TransactionHistoryPage.OnReturnClicked", StoppedAt(() => User("click history_return_button")));
            Assert.IsType<wsCediesStartApplicationIn>(services.Requests.Last());
        }
    }
}
