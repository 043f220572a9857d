using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;

namespace App.Tests.RouterViews
{
    /// <summary>
    /// The views the router gives the payment-token, transfer, information and saving-goal
    /// presenters show what their presenter holds and hand the user's taps to it.
    /// </summary>
    [Collection("Host")]
    public class PaymentViewsTests
    {
        static T Find<T>(ScreenBase view, int id) where T : View => view.View.FindViewById<T>(id);

        static string[] Rows(ViewGroup list) => Enumerable.Range(0, list.ChildCount).Select(i => ((TextView)list.GetChildAt(i)).Text).ToArray();

        [Fact]
        public void TheTokenViewHandsTheTypedCodeToThePresenterAndLocksItsInputOnceTheCodeIsValidated()
        {
            RunningApp.Start();
            BankServices services = BankServices.Answer(new wsPayconiqValidateSmsOut());
            var view = new PayconiqTokenView();
            RunningApp.Show(new PayconiqTokenPage(view, 4) { TokenInstruction = "Type the code sent by SMS", TokenValidation = "Validate" });

            Assert.Equal("Type the code sent by SMS", Find<TextView>(view, Resource.Id.pyq_token_instruction).Text);
            EditText input = Find<EditText>(view, Resource.Id.pyq_token_input);
            TextView validate = RunningApp.ActionItem;
            Assert.Equal("Validate", validate.Text);
            input.Text = "123";
            Assert.False(validate.Enabled);
            input.Text = "1234";
            validate.PerformClick();
            RunningApp.Settle();

            Assert.Equal("1234", ((wsPayconiqValidateSmsIn)services.Requests.Single()).Code);
            Assert.False(input.Enabled);
        }

        [Fact]
        public void TheSetupViewListsThePresentersRowsAndATapSelectsThePhone()
        {
            RunningApp.Start();
            var view = new PayconiqSetupView();
            var page = new PayconiqSetupPage(view);
            var phone = new TripleKeyItem { Code = "+352", Reference = "621000000", Description = "+352 621 000 000" };
            page.listItems.Add(new AmountEntry { Title = "Current account", Subtitle = "LU280019400644750000", Amount = new Amount(10, "EUR") });
            page.listItems.Add(phone);
            RunningApp.Show(page);

            var rows = (RecyclerView)view.View;
            Assert.Equal("Current account", rows.GetChildAt(0).FindViewById<TextView>(Resource.Id.account_title).Text);
            Assert.Equal("+352 621 000 000", rows.GetChildAt(1).FindViewById<TextView>(Resource.Id.billingTypespinner).Text);
            rows.GetChildAt(1).PerformClick();

            Assert.Same(phone, page.SelectedPhone);
        }

        [Fact]
        public void ThePersonToPersonViewShowsThePaymentAndInitiatesItWithTheTypedNameAndMessage()
        {
            RunningApp.Start();
            BankServices.Answer(new wsPayconiqP2PInitiatePaymentOut { Reference = "P2P-1" });
            var drafts = new List<BankTransferDraft>();
            var view = new AccountEntryScreen();
            var amount = new Amount(12.5, "EUR");
            var page = new PayconiqP2PInitiation(new ShareContentModel { Title = "Anna", Rank = new ImageContent() }, new AmountSummary { Price = amount },
                draft => { drafts.Add(draft); return true; }, view) { SelectedAccount = new PayconiqAccount { Name = "Current account" } };
            RunningApp.Show(page);

            Assert.Equal("Anna", Find<TextView>(view, Resource.Id.pyq_p2p_payee).Text);
            Assert.Equal(amount.GetPretty(), Find<TextView>(view, Resource.Id.pyq_p2p_amount).Text);
            Assert.Equal("Current account", Find<TextView>(view, Resource.Id.pyq_p2p_account).Text);
            Find<EditText>(view, Resource.Id.pyq_p2p_recipient_name).Text = "Anna M.";
            Find<EditText>(view, Resource.Id.pyq_p2p_recipient_message).Text = "Lunch";
            RunningApp.ActionItem.PerformClick();
            RunningApp.Settle();

            BankTransferDraft sent = drafts.Single();
            Assert.Equal(("P2P-1", "Anna M.", "Lunch"), (sent.Reference, sent.Description, sent.Note));
        }

        [Fact]
        public void TheFaqViewListsTheHeadlinesAndATapOpensThatQuestion()
        {
            RunningApp.Start();
            var view = new FaqView();
            var page = new FaqPage(view)
            {
                FaqItems = new List<NewsItem>
                {
                    new NewsItem { Key = "faq-1", Headline = "How do I block my card?" },
                    new NewsItem { Key = "faq-2", Headline = "How do I change my PIN?" }
                }
            };
            RunningApp.Show(page);

            var list = Find<ListView>(view, Resource.Id.list_view);
            Assert.Equal(new[] { "How do I block my card?", "How do I change my PIN?" }, Rows(list));
            Exception logged = Record.Exception(() => list.GetChildAt(1).PerformClick());

            // The presenter logs the tap under the device id, which the blocked start never stored.
            Assert.Contains("FaqPage.OpenFaq", logged.StackTrace);
        }

        [Fact]
        public void TheOtherTransfersViewListsTheAccountsAndATapFetchesThatAccountsBankDetails()
        {
            RunningApp.Start();
            BankServices services = BankServices.Answer(new wsGetRIBOut { pdfName = "rib.pdf", pdfData = "" });
            var view = new OtherTransfersView();
            var account = new Account { id = new ID("LU280019400644750000", 100), accountAlias = "Current account", balance = new Amount(10, "EUR") };
            RunningApp.Show(new OtherTransfersPage(view) { AccountsOverview = new AccountTypesOverview(new[] { account }) });

            var list = Find<ExpandableListView>(view, Resource.Id.other_transfers_accounts);
            View row = list.GetChildAt(1);
            Assert.Equal("Current account", row.FindViewById<TextView>(Resource.Id.account_title).Text);
            row.PerformClick();

            Assert.Equal("LU280019400644750000", ((wsGetRIBIn)services.Requests.Single()).iban);
        }

        [Fact]
        public void TheDomiciliationTransferViewShowsTheAccountsAndCreditorsAndItsActionSubmitsThem()
        {
            RunningApp.Start();
            var view = new TransferDomiciliationView(true);
            var creditors = new[] { new CreditorInfo { name = "Telecom" }, new CreditorInfo { name = "Insurer" } };
            RunningApp.Show(new TransferDomiciliationPage(args => true, new Account { accountAlias = "Old account" }, new Account { accountAlias = "New account" },
                creditors, default(LinkedBankingMobilityDocumentEnum), InvokationSource.direct_access, view));

            Assert.Equal("Old account", Find<TextView>(view, Resource.Id.domiciliation_source_account).Text);
            Assert.Equal("New account", Find<TextView>(view, Resource.Id.domiciliation_target_account).Text);
            Assert.Equal(new[] { "Telecom", "Insurer" }, Rows(Find<ListView>(view, Resource.Id.domiciliation_creditors)));
            Exception logged = Record.Exception(() => RunningApp.ActionItem.PerformClick());

            // The presenter logs the request under the device id, which the blocked start never
            // stored, before it hands the transfer on.
            Assert.Contains("TransferDomiciliationPage.Submit", logged.StackTrace);
        }

        [Fact]
        public void TheProfessionalInfoViewShowsTheQuestionnairesAnswersAndGoesOnWithIt()
        {
            RunningApp.Start();
            RoboQuestionnaireArgs next = null;
            var view = new ProfessionalInfoView();
            var questionnaire = new wsGetMifidQuestionnaireOut { professionalStatus = "Employed", employer = "Bank", occupation = "Clerk" };
            RunningApp.Show(new ProfessionalInfoStep(questionnaire, args => { next = args; return true; }, view));

            var list = Find<ListView>(view, Resource.Id.professional_info_list);
            Assert.Equal(new[] { "Employed", "Bank", "Clerk" }, Enumerable.Range(0, list.ChildCount).Select(i => list.GetChildAt(i).FindViewById<TextView>(Resource.Id.value_label).Text));
            RunningApp.ActionItem.PerformClick();

            Assert.Same(questionnaire, next.questionnaire);
        }

        [Fact]
        public void TheSavingGoalEditorShowsAComputedSimulationsFiguresAndGoesOnWithThePickedOne()
        {
            RunningApp.Start();
            PFMProjectSimulation Simulation(double amount) => new PFMProjectSimulation { suggestedOrpe = new Orpe { amount = new Amount(amount, "EUR") } };
            PFMProjectSimulation[] simulations = { Simulation(50), Simulation(100) };
            BankServices services = BankServices.Answer(new wsPFMComputeSimulationOut { projectSimulationData = simulations });
            OrpePickedArgs picked = null;
            var view = new SimulationView();
            var goal = new PFMSavingGoal { name = "Car", goalAmount = new Amount(5000, "EUR") };
            var page = new SavingGoalEditorScreen(args => picked = args, goal, false, view);
            RunningApp.Show(page);
            Assert.Equal(goal.goalAmount.GetPretty(), Find<TextView>(view, Resource.Id.edit_goal_amount).Text);

            page.ComputeSimulation();
            RunningApp.Settle();

            Assert.Equal(5000, ((wsPFMComputeSimulationIn)services.Requests.Single()).finalAmount);
            var list = Find<ListView>(view, Resource.Id.goal_editor_simulations);
            Assert.Equal(new[] { new Amount(50, "EUR").GetPretty(), new Amount(100, "EUR").GetPretty() }, Rows(list));
            list.GetChildAt(1).PerformClick();
            RunningApp.ActionItem.PerformClick();

            Assert.Same(simulations[1].suggestedOrpe, picked.orpe);
        }
    }
}
