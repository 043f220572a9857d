using System;
using System.Linq;
using App.Tests.Host;
using core2;
using Xunit;

namespace App.Tests.Navigation
{
    /// <summary>
    /// A screen's main action is the toolbar's action item: the activity inflates it, the screen
    /// sets it, and the user's press on it reaches the screen's ActionButtonWasPressed.
    /// </summary>
    [Collection("Host")]
    public class ActionItemTests
    {
        static string Press() => AndroidHost.Program.Execute("click toolbar_action");

        static string ActionItem(int text, bool enabled = true) =>
            "menu item toolbar_action \"" + TranslationExtensions.Translate(StringTable.GetString(text), Dict.Main) + "\"" + (enabled ? "" : " (disabled)") + Environment.NewLine;

        /// <summary>
        /// The transfer as the payment chain's last step builds it from the picked account,
        /// beneficiary, amount and communication.
        /// </summary>
        static PaymentPage Transfer(double amount)
        {
            RunningApp.Show(new PaymentController(new PaymentData
            {
                account = new Account { id = new ID("LU28", 100), balance = new Amount(500, "EUR") },
                beneficiary = new Beneficiary { name = "Anna", iban = "LU280019400644750000" },
                amount = amount,
                communication = new Communication("Rent", "March")
            }, InvokationSource.direct_access));
            return (PaymentPage)RunningApp.Router.Peek();
        }

        [Fact]
        public void TheTransfersActionItemChecksThePaymentFirstAndExecutesItOnceTheCheckPassed()
        {
            RunningApp.Start();
            Transfer(25);
            Assert.Contains(ActionItem(127988), AndroidHost.Program.Render());
            // Blocked start: the payment call logs under the device id before it reaches the services.
            Assert.Contains("RequestPaymentCheck", Assert.ThrowsAny<Exception>(() => Press()).StackTrace);

            RunningApp.Start();
            Transfer(25).HandleVerifyResponse(new wsBusinessError[0]);
            Assert.Contains("RequestPaymentExecution", Assert.ThrowsAny<Exception>(() => Press()).StackTrace);
        }

        [Fact]
        public void ACheckedTransferIsEditableAgainAfterBackAndItsActionItemChecksAgain()
        {
            RunningApp.Start();
            RunningApp.SignIn();
            PaymentPage transfer = Transfer(25);
            transfer.HandleVerifyResponse(new wsBusinessError[0]);
            Assert.DoesNotContain("payment_pay_all", AndroidHost.Program.Render());

            Assert.Null(AndroidHost.Program.Execute("back"));
            // A transfer built from its data is neither account-based nor preselected: the
            // beneficiary's and communication's editors stay hidden.
            string screen = AndroidHost.Program.Render();
            Assert.Contains("payment_pay_all", screen);
            Assert.DoesNotContain("payment_save_beneficiary", screen);
            Assert.Null(AndroidHost.Program.Execute("click payment_pay_all"));
            Assert.Equal(new Amount(500, "EUR").GetPretty(), RunningApp.Find<Android.Widget.TextView>(Resource.Id.payment_amount).Text);
            Assert.Contains("RequestPaymentCheck", Assert.ThrowsAny<Exception>(() => Press()).StackTrace);
        }

        [Fact]
        public void AnIncompleteTransfersActionItemIsDisabledAndIgnoresAPress()
        {
            RunningApp.Start();
            Transfer(0);
            Assert.Contains(ActionItem(127988, false), AndroidHost.Program.Render());

            Assert.Equal("toolbar_action is disabled", Press());
        }

        [Fact]
        public void TheGoalsDatePageHandsThePickedDateOnFromItsActionItem()
        {
            RunningApp.Start();
            DateChangeArgs picked = null;
            RunningApp.Show(new DateRangePicker(SessionState.NextMonth, args => (picked = args) != null, new DateSelectionPage(false)));
            Assert.Contains(ActionItem(78391), AndroidHost.Program.Render());

            RunningApp.Find<Android.Widget.DatePicker>(Resource.Id.date_selection_picker).UpdateDate(2040, 4, 17);
            Assert.Null(Press());

            Assert.Equal(new DateTime(2040, 5, 17), picked.date);
        }

        /// <summary>
        /// The card's parameters as the presenter's load hands them over (its Init stops at the
        /// device-id log): online payment off, worldwide payment on.
        /// </summary>
        static ListScreen CardPaymentList()
        {
            var presenter = new CreditCardPaymentPresenter(new CreditCardInformation { cardIban = "LU280019400644750000" }, new ListScreen());
            RunningApp.Show(presenter);
            RunningApp.Call(presenter, "OnPaymentParamsLoaded", null, new wsGetCreditCardsPaymentParamsOut { paymentParams = new[]
            {
                new PaymentParameter { type = PaymentParameterType.OnlinePayment },
                new PaymentParameter { type = PaymentParameterType.WorldwidePayment, enabled = true }
            } });
            RunningApp.Settle();
            return (ListScreen)presenter.GetVC();
        }

        [Fact]
        public void TheCardPaymentListsActionItemSavesTheChangedParameters()
        {
            RunningApp.Start();
            BankServices services = BankServices.Answer(new wsSaveCreditCardsPaymentParamsOut());
            CardPaymentList();
            Assert.Equal("toolbar_action is disabled", Press());

            RunningApp.Tree(RunningApp.Find<Android.Widget.ListView>(Resource.Id.list_view)).OfType<Android.Widget.CompoundButton>().Last().PerformClick();
            Assert.Null(Press());

            var saved = Assert.IsType<wsSaveCreditCardsPaymentParamsIn>(services.Requests.Single());
            Assert.False(saved.paymentParams.Single(p => p.type == PaymentParameterType.WorldwidePayment).enabled);
        }

        [Fact]
        public void AnActionItemIsHiddenWhileItsLoaderRunsAndShownAgainOnceItEnds()
        {
            RunningApp.Start();
            BankServices.Answer();
            ListScreen list = CardPaymentList();
            RunningApp.Tree(list.View).OfType<Android.Widget.CompoundButton>().Last().PerformClick();

            // No answer: the save stays pending under its loader.
            Assert.Null(Press());
            RunningApp.Settle();
            Assert.DoesNotContain("toolbar_action", AndroidHost.Program.Render());

            // What the call queue does once the call ends.
            list.UnblockForAction(CreditCardPaymentPresenter.StepCount, false);
            RunningApp.Settle();
            Assert.Contains("menu item toolbar_action", AndroidHost.Program.Render());
        }

        [Fact]
        public void TheTransfersDateDialogsButtonHandsTheDateBackToTheTransfer()
        {
            RunningApp.Start();
            Transfer(25);
            RunningApp.Find<Android.Views.View>(Resource.Id.payment_date_choice).PerformClick();
            RunningApp.Settle();
            Android.App.Dialog dialog = Android.App.Dialog.Showing.Single();

            ((Android.Widget.DatePicker)dialog.FindViewById(Resource.Id.date_options_picker)).UpdateDate(2031, 2, 5);
            Assert.Null(AndroidHost.Program.Execute("click dialog_menu_button"));
            RunningApp.Settle();

            Assert.Empty(Android.App.Dialog.Showing);
            Assert.Equal("05/03/2031", RunningApp.Find<Android.Widget.TextView>(Resource.Id.payment_date_choice).Text);
        }

        [Fact]
        public void AFinanceDashboardProductsUserActionIsAMenuItemThatOpensItsRoute()
        {
            RunningApp.Start();
            var product = new FinSitDashboardProductAccount { id = new ID("LU28", 100), imageContent = new ImageContent(), userActions = new[] { FinSitUserActionsEnum.CHANGE_ALIAS } };
            RunningApp.Show(new HistoryController(product, AccountDashboard.HistoryMode, null));
            Assert.Contains("menu item toolbar_user_action1 \"" + FinSitUserActionsEnum.CHANGE_ALIAS.GetLabel() + "\"", AndroidHost.Program.Render());

            // Blocked start: the alias screen logs its opening under the device id.
            Exception stop = Assert.ThrowsAny<Exception>(() => AndroidHost.Program.Execute("click toolbar_user_action1"));
            Assert.Contains("OpenFinSitAccountAlias", stop.StackTrace);
        }

        [Fact]
        public void TheSignInScreensActionItemStartsTheStrongSignIn()
        {
            RunningApp.Start();
            var request = new AuthenticationRequest { AuthType = AuthenticationType.Weak };
            RunningApp.Show(new AuthPinScreen(request, request.IsNotOpenBanking(), new StrongAuthFragment()));
            Assert.Contains(ActionItem(101954), AndroidHost.Program.Render());

            // The strong sign-in's screen logs its opening under the device id.
            Assert.Contains("SamlAuthorizationPage", Assert.ThrowsAny<Exception>(() => Press()).StackTrace);
        }
    }
}
