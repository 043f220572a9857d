using System.Reflection;
using Android.App;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Handlers
{
    /// <summary>
    /// The robo-advised payment's and the saving-goal payment's own handlers, on the views their
    /// forms show.
    /// </summary>
    [Collection("Host")]
    public class RoboSavingGoalTests
    {
        [Fact]
        public void TheRoboPaymentsNavigationStartsAndEndsTheEdit()
        {
            Start();
            RoboPaymentStep step = Router.CreateRoboPaymentProcess(new RoboPaymentData { amount = new Amount(10, "EUR") }, new Amount(1, "EUR"), new Amount(2, "EUR"), null);
            Show(step);
            PropertyInfo editing = typeof(PaymentPageBase<RoboPaymentStep>).GetProperty("IsEditing", BindingFlags.Instance | BindingFlags.NonPublic);

            Assert.Null(User("click robo_payment_navigation"));
            Assert.True((bool)editing.GetValue(step.GetVC()));
            // A second tap is taken by the edit under way, which it ends.
            Assert.Null(User("click robo_payment_navigation"));
            Assert.False((bool)editing.GetValue(step.GetVC()));
        }

        [Fact]
        public void AGoalsDetailInEitherModeShowsTheGoalOnceItAndItsAccountsAnswer()
        {
            foreach (bool mode in new[] { false, true })
            {
                Start();
                var account = new Account { id = new ID("A", 1), balance = new Amount(100, "EUR") };
                BankServices.Answer(new wsPFMGetDebitAndSavingGoalAccountsOut { debitAccounts = new[] { account }, savingGoalAccounts = new Account[0] });
                core2.smobile.comcore.cache.PopulateFrom(null, new wsGetDebitAccountsOut { accounts = new[] { account } });
                // As OpenPFMGoalDetail builds it, in the mode it reads then; its first load unanswered.
                bool graphical = core2.smobile.AppSettings.IsGraphicalMode;
                core2.smobile.AppSettings.IsGraphicalMode = mode;
                var detail = new CoinGoalView(new ID("G", 1));
                core2.smobile.AppSettings.IsGraphicalMode = graphical;
                ShowLoading(detail);

                Call(detail, "OnSavingGoalLoaded", null, new wsPFMGetSavingGoalOut { savingGoal = new PFMSavingGoal { name = "Holidays", goalAmount = new Amount(500, "EUR"), endDate = System.DateTime.Today.AddMonths(6), orpe = new Orpe { orderingCustomerAccount = account }, linkedSavingsAccount = new Account { id = new ID("S", 1) } } });

                Assert.Equal("Holidays", Find<Android.Widget.TextView>(Resource.Id.edit_goal_name).Text);
            }
        }

        // The payment screen's open picker, which the tests compare with the dialog showing.
        static readonly FieldInfo picker = typeof(PaymentPageBase<SavingGoalPaymentController>).GetField("contextualView", BindingFlags.Instance | BindingFlags.NonPublic);

        [Fact]
        public void TheSavingGoalPaymentsSourceAndGoalSectionsOpenTheAccountPicker()
        {
            foreach (string section in new[] { "payment_source_section", "payment_goal_section" })
            {
                Start();
                Show(Router.CreateSavingGoalPaymentProcess(new PFMSavingGoalPaymentData { amount = new Amount(10, "EUR"), eligibleAccounts = new[] { new Account { id = new ID("A", 1) } } }));
                SignIn();

                Assert.Null(User("click " + section));
                Settle();
                // The account picker shows in the dialog that the tap gave it.
                Assert.Same(((DismissActionDialog)picker.GetValue(Router.Peek())).Dialog, Assert.Single(Dialog.Showing));
            }
        }

        [Fact]
        public void OnceAnAccountIsPickedTheSavingGoalPaymentsGoalSectionOpensThePickerAgain()
        {
            var account = new Account { id = new ID("A", 1) };
            Start();
            Show(Router.CreateSavingGoalPaymentProcess(new PFMSavingGoalPaymentData { amount = new Amount(10, "EUR"), eligibleAccounts = new[] { account } }));
            SignIn();
            Assert.Null(User("click payment_source_section"));
            Settle();
            // The picker's answer, which dismisses its dialog.
            Call(Router.Peek(), "OnAccountPicked", new AccountPickedArgs(new System.Collections.Generic.List<Account> { account }));
            Assert.Empty(Dialog.Showing);

            Assert.Null(User("click payment_goal_section"));
            Settle();
            Assert.Same(((DismissActionDialog)picker.GetValue(Router.Peek())).Dialog, Assert.Single(Dialog.Showing));
        }
    }
}
