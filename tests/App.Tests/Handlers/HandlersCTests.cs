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
    /// Handlers of the Cedies form, the product navigation, the order ticket, the standing orders,
    /// the Payconiq dashboard and the transfer, each reached through the view its screen joins it to.
    /// </summary>
    [Collection("Host")]
    public class HandlersCTests
    {
        static object Field(object target, string name) => target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        static PaymentController Transfer() => new PaymentController(new PaymentData
        {
            account = new Account { id = new ID("LU28", 100), balance = new Amount(500, "EUR") },
            beneficiary = new Beneficiary { name = "Anna", iban = "LU280019400644750000" },
            amount = 25,
        }, InvokationSource.direct_access);

        [Fact]
        public void TheCediesFormsAccountOpensTheAccountPicker()
        {
            RunningApp.Start();
            var start = new wsCediesStartApplicationOut { CurrentAccounts = new[] { new Account { label = "Current", id = new ID("LU28", 100) } }, LoanData = new LoanData { ActualAmount = new LoanAmount() } };
            RunningApp.Show(new CediesApplication(start, CediesScannedData.InitFromQRCode("{\"LoanAmount\":1500}"), new MatriculeFormView()));

            Assert.Contains("MatriculeFormView.OnAccountPickedRedirect", StoppedAt(() => User("click matricule_account")));
        }

        [Fact]
        public void TheProductNavigationsEntryOpensItsConsentPage()
        {
            RunningApp.Start();
            var navigator = new ProductNavigator(new NavigationListPage());
            RunningApp.Show(navigator);
            navigator.OnConsentLoaded(null, new wsGetGDPRConsentDataOut());

            // The fourth row is the communication consent (item 23).
            Assert.Contains("NavigationListPage.OnGroupClick", StoppedAt(() => Find<ExpandableListView>(Resource.Id.menu_list).GetChildAt(3).PerformClick()));
        }

        [Fact]
        public void TheOrderTicketsNavigationActionOpensItsPanel()
        {
            RunningApp.Start();
            bool standard = smobile.AppSettings.af;
            smobile.AppSettings.af = true;
            try
            {
                var detail = new SecurityGeneralDetail { securityType = SecuritiesTypeEnum.SECURITY_STOCK, exchanges = new[] { new Exchange { isBestExecutionBuy = true } } };
                RunningApp.Show(OrderTicketModel.Create(SecurityOrder.CreateBuyOrder(detail, "OP1", "REF1", null, null, null), false, false));
                var form = (TradingOrderView)RunningApp.Router.Peek();

                Assert.Null(User("click order_navigation_action"));
                Assert.True(form.IsContextualViewShown);
                Assert.IsType<ActionNavigationPage>(ContextualView(form));
            }
            finally
            {
                smobile.AppSettings.af = standard;
            }
        }

        [Fact]
        public void TheStandingOrdersBackClosesTheOpenOrderThenLeaves()
        {
            RunningApp.Start();
            var presenter = new OrpeDetailPage(DomiciliationPage.OrpeStatus.Ready)
            {
                OrpeListsByAccount = new[] { new OrpeListByAccount { account = new Account { accountAlias = "Main" }, orpeList = new[] { new Orpe { beneficiary = new Beneficiary { name = "Landlord" } } } } },
                DomListsByAccount = new DomListByAccount[0],
            };
            RunningApp.Show(presenter);
            var list = (OrpeListPage)((OrpeDomPage)presenter.GetVC()).SelectedPage;
            list.OpenDetails(presenter.OrpeListsByAccount[0].orpeList[0]);
            RunningApp.Settle();
            Assert.True(list.IsContextualViewShown);

            Assert.Null(User("click orpe_list_back"));
            Assert.False(list.IsContextualViewShown);
            Assert.Same(presenter, RunningApp.Router.Peek().GetController());
            Assert.Null(User("click orpe_list_back"));
            RunningApp.Settle();
            Assert.NotSame(presenter, RunningApp.Router.Peek()?.GetController());
        }

        [Fact]
        public void APayconiqRequestsTertiaryActionRunsAndClosesTheOpenRow()
        {
            RunningApp.Start();
            var presenter = new PayconiqDashboardPage(new PayconiqDashboardPage2());
            typeof(PayconiqDashboardPage).GetField("requestsByType", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(presenter,
                new[] { new Dictionary<PYQTransactionType, List<PaymentRequestItem>>(), new Dictionary<PYQTransactionType, List<PaymentRequestItem>>() });
            RunningApp.Show(presenter);
            Call(presenter, "OnHistoryLoaded", null, new wsPayconiqDashboardHistoryOut { History = new[] { new PayconiqPaymentRequest { Title = "Coffee" } } });
            var page = (PaymentPage2)((PayconiqDashboardPage2)presenter.GetVC()).SelectedPage;
            var adapter = (TransactionListAdapter)Field(page, "adapter");
            // No request of the app is given a tertiary action yet; the test gives this one one.
            bool ran = false;
            adapter.Items.OfType<PaymentRequestItem>().Single().TertiaryAction = () => ran = true;
            View row = (View)Tree(page.View).OfType<TextView>().Single(text => text.Text == "Coffee").Parent;

            row.PerformClick();
            Assert.NotNull(Field(adapter, "openedHolder"));
            row.FindViewById(Resource.Id.pyq_tertiary_action).PerformClick();

            Assert.True(ran);
            Assert.Null(Field(adapter, "openedHolder"));
        }

        [Fact]
        public void TheTransfersAmountStartsEditing()
        {
            RunningApp.Start();
            var transfer = Transfer();
            RunningApp.Show(transfer);

            Assert.Null(User("click payment_amount"));
            Assert.True((bool)typeof(PaymentPageBase<PaymentController>).GetProperty("IsEditing", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(transfer.GetVC()));
        }

        /// <summary>
        /// The transfer's payment sheet, which opens before the payment is logged under the device id.
        /// </summary>
        static Dialog PaymentSheet(out PaymentController transfer)
        {
            RunningApp.Start();
            BankServices.Answer();
            RunningApp.Show(transfer = Transfer());
            PaymentController shown = transfer;
            StoppedAt(() => shown.ExecutePayment());
            RunningApp.Settle();
            return Dialog.Showing.Single();
        }

        [Fact]
        public void ThePaymentSheetCancelsTheTransferOrLeadsToTheNewsCenter()
        {
            PaymentSheet(out PaymentController transfer).FindViewById(Resource.Id.payment_animation_cancel).PerformClick();
            RunningApp.Settle();
            Assert.Empty(Dialog.Showing);
            Assert.NotSame(transfer, RunningApp.Router.Peek()?.GetController());

            Dialog sheet = PaymentSheet(out transfer);
            Assert.Contains("PaymentAnimationSheet.OnNewsCenterClicked", StoppedAt(() => sheet.FindViewById(Resource.Id.payment_status).PerformClick()));
            Assert.Empty(Dialog.Showing);
        }
    }
}
