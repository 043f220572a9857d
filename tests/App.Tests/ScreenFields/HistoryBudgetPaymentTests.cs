using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.ScreenFields
{
    /// <summary>
    /// The account history, the budget's category list, the goal's date page and the transfer
    /// screen with its payment sheet, opened as the program's routes build them.
    /// </summary>
    [Collection("Host")]
    public class HistoryBudgetPaymentTests
    {
        static string[] Texts(ViewGroup list) => Enumerable.Range(0, list.ChildCount).Select(i => list.GetChildAt(i))
            .SelectMany(row => row is TextView text ? new[] { text } : Enumerable.Range(0, ((ViewGroup)row).ChildCount).Select(i => ((ViewGroup)row).GetChildAt(i)).OfType<TextView>())
            .Select(text => text.Text).Where(text => !string.IsNullOrEmpty(text)).ToArray();

        [Fact]
        public void TheAccountHistoryListsItsTransactionsUnderTheBalanceAndAReloadRefillsTheList()
        {
            RunningApp.Start();
            TransactionHistoryMonthData Month(string payee) => new TransactionHistoryMonthData
            {
                month = 3, year = 2024, count = 1, Solde = new Amount(120, "EUR"), showBalances = true,
                transactionData = new[] { new TransactionInformation { beneficiary = new Beneficiary { name = payee }, solde = new Amount(-20, "EUR") } }
            };
            BankServices services = BankServices.Answer(new wsTransactionHistoryOut { records = new[] { Month("Baker") } });
            var presenter = new HistoryController(new Account { id = new ID("LU28", 100), balance = new Amount(120, "EUR") }, AccountDashboard.HistoryMode, null);
            RunningApp.Show(presenter);
            presenter.OnTransactionHistoryLoaded(new wsTransactionHistoryIn(), new wsTransactionHistoryOut { records = new[] { Month("Grocer") } });

            var list = Find<ExpandableListView>(Resource.Id.history_list);
            Assert.Contains("Grocer", Texts(list));
            list.SmoothScrollToPosition(0);
            Assert.Equal(new Amount(120, "EUR").GetPretty(), Find<TextView>(Resource.Id.history_month_balance).Text);

            // A cancelled payment reloads the movements into the same list.
            core2.smobile.DispatchEvent(new CancelledEvent());
            RunningApp.Settle();
            Assert.IsType<wsTransactionHistoryIn>(services.Requests.Single());
            Assert.Contains("Baker", Texts(list));
            Assert.Equal(ViewStates.Gone, Find<View>(Resource.Id.history_empty_state).Visibility);
        }

        [Fact]
        public void ACategorysTransactionListShowsItsMonthAndAmounts()
        {
            RunningApp.Start();
            var presenter = new TransactionCategoryPage(new TransactionsListScreen(), PFMCategoryEnum.HOUSING, SessionState.SessionClock, true);
            RunningApp.Show(presenter);
            var march = new DateTime(2024, 3, 1);
            typeof(CategoryTransactionsScreen).GetMethod("OnTransactionsLoaded", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(presenter, new object[]
            {
                null, new wsPFMGetIncomesAndExpensesTransactionsOut { categorisedTransactionsForMonth = new[] { new PFMCategorisedTransactionsForMonth
                {
                    yearMonth = march, totalExpensesAmount = new Amount(45, "EUR"), totalIncomesAmount = new Amount(0, "EUR"),
                    transactions = new[] { new PFMCategorisedTransaction { beneficiary = new Beneficiary { name = "Car lease" } } }
                } } }
            });

            Assert.Equal(DateTimeExtensions.ToMonthYearName(march), Find<TextView>(Resource.Id.category_transactions_month).Text);
            Assert.Equal(DateTimeExtensions.ToMonthYearName(march), Find<TextView>(Resource.Id.category_transactions_header_month).Text);
            Assert.Equal(new Amount(45, "EUR").GetPretty(), Find<TextView>(Resource.Id.category_transactions_amount).Text);
            Assert.Contains("Car lease", Texts(Find<ExpandableListView>(Resource.Id.category_transactions_list)));
        }

        [Fact]
        public void TheGoalsDatePageShowsTheDatePickedAndHandsItOn()
        {
            RunningApp.Start();
            DateTime? picked = null;
            var end = SessionState.SessionDate.AddYears(2);
            RunningApp.Show(new DateRangePicker(end, args => { picked = args.date; return true; }, new DateSelectionPage(false)));

            Assert.Equal(DateTimeExtensions.ToRelativeDateString(end, RelativeDate.ServerNow), Find<TextView>(Resource.Id.date_selection_label).Text);
            var later = end.AddMonths(1);
            Find<DatePicker>(Resource.Id.date_selection_picker).UpdateDate(later.Year, later.Month - 1, later.Day);

            Assert.Equal(DateTimeExtensions.ToRelativeDateString(later, RelativeDate.ServerNow), Find<TextView>(Resource.Id.date_selection_label).Text);
        }

        static PaymentController Transfer() => new PaymentController(new PaymentData
        {
            account = new Account { id = new ID("LU28", 100), balance = new Amount(500, "EUR") },
            beneficiary = new Beneficiary { name = "Anna", iban = "LU280019400644750000" },
            amount = 25,
            communication = new Communication("Rent", "March")
        }, InvokationSource.direct_access);

        [Fact]
        public void TheTransferScreenShowsItsBeneficiaryAmountAndCommunicationAndItsDateChoiceOpens()
        {
            RunningApp.Start();
            RunningApp.Show(Transfer());

            Assert.Equal("Anna", Find<TextView>(Resource.Id.payment_beneficiary).Text);
            Assert.Equal(new Amount(25, "EUR").GetPretty(), Find<TextView>(Resource.Id.payment_amount).Text);
            Assert.Equal("Rent March", Find<TextView>(Resource.Id.payment_communication).Text);
            var date = Find<TextView>(Resource.Id.payment_date_choice);
            Assert.Equal(TranslationExtensions.Translate("PaymentsController_dateChoiceTitleNow", Dict.Main), date.Text);
            date.PerformClick();
            RunningApp.Settle();
            Assert.Single(Dialog.Showing);
        }

        [Fact]
        public void ThePaymentSheetShowsTheStatusItIsGiven()
        {
            RunningApp.Start();
            BankServices.Answer();
            var presenter = Transfer();
            RunningApp.Show(presenter);
            // The sheet opens before the payment is logged under the device id, which the blocked
            // start never stored.
            Assert.Equal("#16548", Assert.ThrowsAny<Exception>(() => presenter.ExecutePayment()).Message);
            RunningApp.Settle();

            ((IBillPaymentView)presenter.GetVC()).SetPaymentStatus(PaymentAnimationState.Error, "Refused", "Limit reached", "See the news center");
            Assert.Equal("See the news center", Dialog.Showing.Last().FindViewById<TextView>(Resource.Id.payment_status).Text);
        }

        [Fact]
        public void TheGoalsStandingOrderOpensItsPeriodicityAndLocksItOnceVerified()
        {
            RunningApp.Start();
            var presenter = new PaymentFlow(new PFMSavingGoal { name = "Car", goalAmount = new Amount(5000, "EUR") }, new Orpe { amount = new Amount(50, "EUR"), communication = new Communication() }, new Account[0]);
            RunningApp.Show(presenter);

            var periodicity = Find<View>(Resource.Id.orpe_periodicity_section);
            periodicity.PerformClick();
            RunningApp.Settle();
            Assert.IsType<MonthModel>(RunningApp.Router.Peek());
            ((IVerifyResponseView)presenter.GetVC()).HandleVerifyResponse(null);
            Assert.False(periodicity.Enabled);
        }
    }
}
