using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;

namespace App.Tests.Payments
{
    /// <summary>
    /// The payment chains' steps, each built as its route builds it and shown through the router's
    /// push; where a step hands on to the next, the next step's invocation stops at the device-id
    /// log (README, "Start").
    /// </summary>
    [Collection("Host")]
    public class PaymentChainTests
    {
        static string Execute(string command) => AndroidHost.Program.Execute(command);

        static string TextOf(View screen, int id) => screen.FindViewById<TextView>(id).Text;

        [Fact]
        public void TheTransferBulletsFirstStepListsItsAccountsAndContinuesWithTheTappedOne()
        {
            RunningApp.Start();
            BankServices.Answer();
            RunningApp.SignIn();
            var picker = (AccountPickerBase)RunningApp.Router.BuildPaymentChain();
            // What the debit accounts' call leaves.
            picker.Overview = new AccountTypesOverview(new[] { new Account { id = new ID("1", 100), accountAlias = "Daily" }, new Account { id = new ID("2", 100), accountAlias = "Savings" } });
            var rows = RunningApp.Show(picker).FindViewById<ViewGroup>(Resource.Id.list_view);
            Assert.Equal(new[] { "Daily", "Savings" }, Enumerable.Range(0, rows.ChildCount).Select(i => ((TextView)rows.GetChildAt(i)).Text));
            Assert.DoesNotContain("toolbar_action", AndroidHost.Program.Render());

            rows.GetChildAt(1).PerformClick();
            Assert.Equal("Savings", picker.SelectedAccounts.Single().accountAlias);
            Assert.Null(Execute("click toolbar_action"));
            RunningApp.Settle();
            Assert.IsType<BasicInfoPage>(RunningApp.Router.Peek());
        }

        [Fact]
        public void TheTransfersAmountStepHandsTheTypedAmountOn()
        {
            RunningApp.Start();
            AmountPickedArgs picked = null;
            RunningApp.Show(new AmountInputModal(args => (picked = args) != null, false, new DialogPageBase(true, true)));

            Assert.Null(Execute("type amount_input 42.5"));
            Assert.Null(Execute("click toolbar_action"));
            Assert.Equal(42.5, picked.amount);
        }

        [Fact]
        public void TheIbanDialogVerifiesTheTypedIbanThroughTheServicesAndHandsTheBeneficiaryOn()
        {
            RunningApp.Start();
            BankServices services = BankServices.Answer(new wsGetDestinationAccountsOut { destinationAccounts = new Beneficiary[0] }, new wsCheckCodeBicOut());
            RunningApp.SignIn();
            View transfer = RunningApp.Show(new PaymentController(new PaymentData { account = new Account { id = new ID("1", 100) }, amount = 25 }, InvokationSource.direct_access));
            // The transfer's beneficiary section opens the dialog; its page loads the known beneficiaries.
            transfer.FindViewById(Resource.Id.payment_beneficiary_section).PerformClick();
            RunningApp.Settle();
            Dialog dialog = Dialog.Showing.Single();
            Button menuButton = RunningApp.Tree(dialog.FindViewById(Android.Resource.Id.Content)).OfType<Button>().Single();

            ((EditText)dialog.FindViewById(Resource.Id.beneficiary_iban_input)).Text = "DE89370400440532013000";
            menuButton.PerformClick();
            Assert.Empty(services.Requests.OfType<wsCheckCodeBicIn>());
            ((EditText)dialog.FindViewById(Resource.Id.beneficiary_name_input)).Text = "Anna Muller";
            menuButton.PerformClick();
            RunningApp.Settle();

            Assert.Equal("DE89370400440532013000", services.Requests.OfType<wsCheckCodeBicIn>().Single().iban);
            Assert.Equal("Anna Muller", TextOf(transfer, Resource.Id.payment_beneficiary));
        }

        [Fact]
        public void ThePayconiqKeypadBuildsTheAmountFromItsKeysAndContinuesFromItsActionItem()
        {
            RunningApp.Start();
            AmountSummary picked = null;
            // The dashboard's send chain: no beneficiary yet, so the source's icon is the default one.
            var picker = new PaymentAmountPicker(PaymentType.SEND, null, 100, summary => (picked = summary) != null, new PinKeypadPage());
            View screen = RunningApp.Show(picker);
            Assert.DoesNotContain("toolbar_action", AndroidHost.Program.Render());

            foreach (string key in new[] { "keypad_key_1", "keypad_key_2", "keypad_key_3", "keypad_delete" })
                Assert.Null(Execute("click " + key));
            Assert.Equal("12", TextOf(screen, Resource.Id.value));
            Assert.Contains("menu item toolbar_action", AndroidHost.Program.Render());
            Assert.Null(Execute("click toolbar_action"));
            Assert.Equal(12, picked.Price.value);
        }

        [Fact]
        public void ThePayconiqTransferPageShowsItsAmountAndItsSliderExecutesThePayment()
        {
            RunningApp.Start();
            BankServices services = BankServices.Answer();
            RunningApp.SignIn();
            var amount = new Amount(12, "EUR");
            View screen = RunningApp.Show(new PaymentRequestScreen(null, new AmountSummary { Price = amount }, new TransferPage()));
            Assert.Equal(amount.GetPretty(), TextOf(screen, Resource.Id.transfer_amount));

            screen.FindViewById<lu.telvevel.snetmobile.LockSliderView>(Resource.Id.transfer_slider).OnUnlockCallback();
            Assert.IsType<wsPayconiqCreateRequestIn>(services.Requests.Single());
        }

        [Fact]
        public void AStandingOrderOpenedForEditingShowsItsAmountPeriodicityBeneficiaryAndCommunication()
        {
            RunningApp.Start();
            var orpe = new Orpe
            {
                orderingCustomerAccount = new Account { id = new ID("1", 100) },
                beneficiary = new Beneficiary { name = "Anna" },
                amount = new Amount(150, "EUR"),
                periodicity = OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_QUARTERLY,
                communication = new Communication("Rent", "March", "Flat 2")
            };
            View screen = RunningApp.Show(RunningApp.Router.CreateOrpeUpdateProcess(orpe));

            Assert.Equal(orpe.amount.GetPretty(), TextOf(screen, Resource.Id.payment_amount));
            Assert.Equal(orpe.GetNicePeriodicity(), TextOf(screen, Resource.Id.orpe_periodicity));
            Assert.Equal("Anna", TextOf(screen, Resource.Id.payment_beneficiary));
            Assert.Equal("Flat 2", TextOf(screen, Resource.Id.orpe_communication_3));
        }
    }
}
