using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;

namespace App.Tests.RouterViews
{
    /// <summary>
    /// The questionnaire and limit views show their presenter's data and hand the user's taps to it.
    /// </summary>
    [Collection("Host")]
    public class QuestionnaireViewsTests
    {
        static string TextOf(View screen, int id) => screen.FindViewById<TextView>(id).Text;

        static CreditCardInformation Card() => new CreditCardInformation
        {
            cardID = new ID("C1", ID.TYPE_CREDITCARD),
            currentLimit = new Amount(1000, "EUR"),
            availableLimits = new[] { new Amount(1000, "EUR"), new Amount(2500, "EUR") }
        };

        static MifidQuestion Question(string code, string text, params string[] choices)
        {
            var list = new List<MifidQuestionChoice>();
            foreach (string choice in choices)
                list.Add(new MifidQuestionChoice { choiceCode = new ID(choice, 1), choiceText = choice });
            return new MifidQuestion { questionCode = new ID(code, 1), questionText = text, choicesList = list.ToArray(), isEditable = true };
        }

        [Fact]
        public void ThePackageChoiceListsThePackagesAndATapOpensThatPackagesDetails()
        {
            RunningApp.Start();
            var page = new OoQuestionnairePage(new OoQuestionnaireView());
            page.QuestionModel = OoPackageHelper.GetPackageChoiceList(new List<core2.publicapi.OOPackage>
            {
                new core2.publicapi.OOPackage { Code = "Y", Key = "Young", Comment = "Under 30", Label = "Young pack", InfoListing = new List<string> { "Card" } },
                new core2.publicapi.OOPackage { Code = "A", Key = "Active", Comment = "Working", Label = "Active pack", InfoListing = new List<string> { "Cards" } }
            });
            var rows = (ViewGroup)RunningApp.Show(page);
            Assert.Equal("Young", TextOf(rows.GetChildAt(1), Resource.Id.title_label));
            Assert.Equal("Working", TextOf(rows.GetChildAt(2), Resource.Id.subtitle_label));
            rows.GetChildAt(2).PerformClick();
            RunningApp.Settle();

            var details = (PackageDetailPage)RunningApp.Router.Peek().GetController();
            Assert.Same(page.QuestionModel.Proposals[1], details.PackageItem);
        }

        [Fact]
        public void APackageWithoutInformationLinesIsListedAndItsDetailsOpen()
        {
            RunningApp.Start();
            var page = new OoQuestionnairePage(new OoQuestionnaireView());
            page.QuestionModel = OoPackageHelper.GetPackageChoiceList(new List<core2.publicapi.OOPackage>
            {
                new core2.publicapi.OOPackage { Code = "Y", Key = "Young", Comment = "Under 30", Label = "Young pack" }
            });
            var rows = (ViewGroup)RunningApp.Show(page);
            rows.GetChildAt(1).PerformClick();
            RunningApp.Settle();

            var details = (PackageDetailPage)RunningApp.Router.Peek().GetController();
            Assert.Same(page.QuestionModel.Proposals[0], details.PackageItem);
        }

        [Fact]
        public void TheQuestionnaireShowsQuestionTwoOnceQuestionOneIsAnswered()
        {
            RunningApp.Start();
            var page = new PreQuestionnairePage(new QuestionnaireHost());
            typeof(QuestionnaireScreenBase).GetProperty("Questions").SetValue(page, new List<OoQuestionViewModel>
            {
                new OoQuestionViewModel { Id = "q1", Label = "Your name", Proposals = new List<OoQuestionItem> { new OoInputItem { Id = "name", PlaceHolder = "Name" } } },
                new OoQuestionViewModel { Id = "q2", Label = "Your town", Proposals = new List<OoQuestionItem> { new OoInputItem { Id = "town", PlaceHolder = "Town" } } }
            });
            RunningApp.Show(page);
            var host = (QuestionnaireHost)page.GetVC();
            Assert.Equal("Your name", TextOf(host.SelectedPage.View, Resource.Id.subtitle_label));
            Assert.False(RunningApp.ActionItem.Enabled);
            host.SelectedPage.View.FindViewById<EditText>(Resource.Id.value_input).Text = "Ann";
            Assert.Equal("Ann", ((OoInputItem)page.Questions[0].Proposals[0]).Value);
            Assert.True(RunningApp.ActionItem.Enabled);
            RunningApp.ActionItem.PerformClick();

            Assert.Equal(1, page.CurrentIndex);
            Assert.Equal("Your town", TextOf(host.SelectedPage.View, Resource.Id.subtitle_label));
            Assert.False(RunningApp.ActionItem.Enabled);
        }

        [Fact]
        public void TheRoboStepRecordsThePickedChoiceAndGoesOnToTheNextQuestion()
        {
            RunningApp.Start();
            var questionnaire = new wsGetMifidQuestionnaireOut
            {
                questionnaireSITFIN = new MifidQuestionnaire { questionList = new[] { Question("Q1", "How long?", "1 year", "5 years"), Question("Q2", "How much?", "Little", "Much") } }
            };
            var step = new SitfinQuestionnaireStep(questionnaire, "FR", RoboQuestionnaireState.edit_all_quest, args => true, new RoboQuestionnaireHost(true));
            View screen = RunningApp.Show(step);
            Assert.Equal(step.Title, TextOf(screen, Resource.Id.screen_title));
            Assert.Equal("How long?", TextOf(screen, Resource.Id.questionnaire_question));
            Assert.False(RunningApp.ActionItem.Enabled);
            View secondChoice = screen.FindViewById<ListView>(Resource.Id.list_view).GetChildAt(1);
            Assert.Equal("5 years", TextOf(secondChoice, Resource.Id.textView_question));
            secondChoice.PerformClick();

            Assert.True(secondChoice.Activated);
            Assert.Equal("5 years", step.FindResponses(new ID("Q1", 1))[0].responseCode.key);
            RunningApp.ActionItem.PerformClick();
            Assert.Equal("How much?", TextOf(screen, Resource.Id.questionnaire_question));
        }

        [Fact]
        public void TheCreditLimitViewSelectsTheTappedLimitAndShowsTheDisclaimerLines()
        {
            RunningApp.Start();
            var page = (CreditLimitPage)RunningApp.Router.CreateCardLimitProcess(Card(), true);
            View screen = RunningApp.Show(page);
            var limits = screen.FindViewById<ListView>(Resource.Id.list_view);
            Assert.Equal(new Amount(2500, "EUR").GetPrettyUnsigned(), ((TextView)limits.GetChildAt(1)).Text);
            Assert.False(RunningApp.ActionItem.Enabled);
            limits.GetChildAt(1).PerformClick();

            Assert.Equal(2500, page.SelectedLimit.value);
            Assert.Equal(new Amount(2500, "EUR").GetPrettyUnsigned(), TextOf(screen, Resource.Id.amount_label));
            Assert.True(RunningApp.ActionItem.Enabled);
            page.View.PresentDisclaimer("Revolving", new[] { "First line", "Second line" });
            Assert.Equal("Revolving\nFirst line\nSecond line", TextOf(screen, Resource.Id.disclaimer_label));
            Assert.Equal(ViewStates.Visible, screen.FindViewById(Resource.Id.disclaimer_label).Visibility);
        }

        [Fact]
        public void TheEndDateViewTakesOnlyADateWithinItsRange()
        {
            RunningApp.Start();
            var page = new EndDatePage(Card(), new Amount(2500, "EUR"), new EndDateView(), true);
            View screen = RunningApp.Show(page);
            var picker = screen.FindViewById<DatePicker>(Resource.Id.date_picker);
            Assert.Equal(page.EndDate.Date, picker.DateTime);
            System.DateTime tooLate = page.MaxDate.AddDays(1);
            picker.UpdateDate(tooLate.Year, tooLate.Month - 1, tooLate.Day);
            Assert.False(RunningApp.ActionItem.Enabled);
            System.DateTime inRange = page.StartDate.AddDays(10);
            picker.UpdateDate(inRange.Year, inRange.Month - 1, inRange.Day);

            Assert.Equal(inRange.Date, page.EndDate);
            Assert.True(RunningApp.ActionItem.Enabled);
        }

        [Fact]
        public void TheCardLimitViewTakesTheDppChoiceAndGoesOnToTheLimitPicker()
        {
            RunningApp.Start();
            // The limit picker the action opens asks for a sign-in.
            RunningApp.SignIn();
            var page = (CreditCardLimitPage)RunningApp.Router.CreateCardLimitProcess(Card(), false);
            View screen = RunningApp.Show(page);
            Assert.Equal(new Amount(1000, "EUR").GetPrettyUnsigned(), TextOf(screen, Resource.Id.amount_label));
            Assert.True(screen.FindViewById<CheckBox>(Resource.Id.checkbox).Checked);
            screen.FindViewById(Resource.Id.checkbox).PerformClick();
            Assert.False(page.IsFinalPick);
            RunningApp.ActionItem.PerformClick();
            RunningApp.Settle();

            var next = (CreditLimitPage)RunningApp.Router.Peek().GetController();
            Assert.False(next.IsFinalPick);
        }
    }
}
