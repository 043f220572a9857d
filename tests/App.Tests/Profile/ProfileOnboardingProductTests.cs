using System;
using System.Linq;
using System.Reflection;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Profile
{
    /// <summary>
    /// Profile, onboarding, product and simulator screens, opened through their presenters, with
    /// the views their PrepareView builds.
    /// </summary>
    [Collection("Host")]
    public class ProfileOnboardingProductTests
    {
        static T Only<T>(View view) => Tree(view).OfType<T>().Single();

        [Fact]
        public void TheBudgetIntroductionsSecondButtonOpensItsOptIn()
        {
            RunningApp.Start();
            RunningApp.SignIn();
            // The agreement a sign-in leaves: the opt-in reads whether this user has opted in.
            FieldInfo agreement = typeof(SessionState).GetField("info", BindingFlags.Instance | BindingFlags.NonPublic);
            object before = agreement.GetValue(core2.smobile.eventRouter);
            agreement.SetValue(core2.smobile.eventRouter, new conventionInformation { pfmConventionInformation = new PFMConventionInformation() });
            try
            {
                RunningApp.Show(new RotatorSectionScreen(new PlaceholderScreen()));

                Assert.Contains("OptInPresenter.CreateNavigationEvent", StoppedAt(() => Find<View>(Resource.Id.entete_second_button).PerformClick()));
            }
            finally
            {
                agreement.SetValue(core2.smobile.eventRouter, before);
            }
        }

        [Fact]
        public void ThePersonalDataListsTheCustomersName()
        {
            RunningApp.Start();
            View view = RunningApp.Show(new PersonalDataScreen(new RecyclerListPage(), new CDUPersonalDataDashBoard { CDUPersonalDataSurname = "Doe", CDUPersonalDataName = "Jane" }));

            Assert.Contains(Tree(Only<RecyclerView>(view)).OfType<TextView>(), row => row.Text == "Jane");
        }

        [Fact]
        public void TheProfessionalStatusListPicksAnElement()
        {
            RunningApp.Start();
            var student = new CDUElement { key = new ID("S", 1), value = "Student" };
            var employed = new CDUElement { key = new ID("E", 1), value = "Employed" };
            CDUElement picked = null;
            View view = RunningApp.Show(new ElementArrayPicker(employed.key, new[] { student, employed }, args => (picked = args.element) != null, new ElementListScreen(false)));

            Only<ListView>(view).GetChildAt(1).PerformClick();

            Assert.Same(employed, picked);
        }

        [Fact]
        public void TheAddressStepPicksACity()
        {
            RunningApp.Start();
            var streets = new[] { new CDUCityStreet { ZipCode = "1234", City = "Luxembourg" }, new CDUCityStreet { ZipCode = "9999", City = "Esch" } };
            string city = null;
            View view = RunningApp.Show(new CityPicker("Luxembourg", args => (city = args.selectedElement) != null, "1234", "Luxembourg", new SelectableListPage2(), streets));

            ListView list = Only<ListView>(view);
            Assert.Equal(1, list.ChildCount);
            list.GetChildAt(0).PerformClick();

            Assert.Equal("Luxembourg", city);
        }

        [Fact]
        public void TheOnboardingConsentsLabelContinuesTheQuestionnaire()
        {
            RunningApp.Start();
            RunningApp.Show(new EmptyPage(new QuestionnaireTemplatePage()));

            // The questionnaire's Init stores its step, then asks the public service for its word
            // book, whose address is built from a placeholder. The stored step takes the one key
            // all settings share (README, "Start"), so it is removed again.
            Exception stop = Record.Exception(() => Find<View>(Resource.Id.consent_template_accept).PerformClick());
            core2.smobile.configStore.RemoveStoredValue(StringTable.GetString(84258));
            Assert.IsType<UriFormatException>(stop);
            Assert.Contains("PreQuestionnairePage.Init", stop.StackTrace);
        }

        [Fact]
        public void TheRoboPublicitysButtonOpensTheSimulator()
        {
            RunningApp.Start();
            RunningApp.Show(new RedirectModel(new RedirectScreen()));

            Assert.Contains("InvestmentModel.CreateNavigationEvent", StoppedAt(() => Find<View>(Resource.Id.redirect_button).PerformClick()));
        }

        [Fact]
        public void TheSPensionPageListsItsSummaryAndARowOpensItsPicker()
        {
            RunningApp.Start();
            var page = new SPensionSimulationPage(new InvestmentDatePage());
            // The start order comes with the call that the presenter's Init starts before the push.
            Call(page, "PopulateSPensionStartOrderResponse", null, new wsSPensionStartOrderOut
            {
                EligibleAccounts = new[] { new AccountToChoose { account = new Account { id = new ID("LU01", 1), label = "Current", accountAlias = "Main" } } },
                AmountToInvest = new Amount(100, "EUR"),
                ContractInputLimitData = new SPensionContractInputLimitData { PeriodicityList = new SPensionPeriodicty[0] }
            });
            View view = RunningApp.Show(page);

            RecyclerView summary = Only<RecyclerView>(view);
            Assert.Equal(page.SummaryItems.Count, summary.ChildCount);
            View account = summary.GetChildAt(page.SummaryItems.FindIndex(item => item is AccountItem));
            Assert.Contains(Tree(account).OfType<TextView>(), label => label.Text == "Main");
            Assert.Contains("InvestmentDatePage.OpenAccountPicker", StoppedAt(() => account.PerformClick()));
        }

        [Fact]
        public void TheSignaturePageShowsItsTwoDocuments()
        {
            RunningApp.Start();
            var page = new SPensionSigningPage(false, new SignDocumentsPage());
            Call(page, "PopulateQueryOrderDetailResponse", null, new wsSPensionResumeOrderOut
            {
                OrderSummary = new SPensionOrderSummary { DocumentsToSign = new[] { new SPensionDocumentToSign { Id = new ID("A", 1), IsSigned = true }, new SPensionDocumentToSign { Id = new ID("B", 1) } } }
            });
            RunningApp.Show(page);

            Assert.Equal(ViewStates.Visible, Find<ImageView>(Resource.Id.sign_first_document_image).Visibility);
            Assert.False(Find<TextView>(Resource.Id.sign_first_document_text).Enabled);
            Assert.Equal(ViewStates.Invisible, Find<ImageView>(Resource.Id.sign_second_document_image).Visibility);
            Assert.True(Find<TextView>(Resource.Id.sign_second_document_text).Enabled);
        }

        [Fact]
        public void TheDocumentUploadListsItsDocumentsAndContinuesOnceTheyAreComplete()
        {
            RunningApp.Start();
            var page = new UploadDocumentsPage(new[] { new OOBDocument { DocumentTypeName = "ID card", Status = UploadOOBDocumentStatusEnum.WAITING } }, false, new ScanDocumentsFragment());
            Call(page, "ProceedToUpload", page.Documents);
            View view = RunningApp.Show(page);

            Assert.Contains(Tree(Only<RecyclerView>(view)).OfType<TextView>(), row => row.Text == "ID card");
            Assert.Equal(page.ContinueLabel, RunningApp.ActionItem.Text);
            Assert.False(RunningApp.ActionItem.Enabled);
        }
    }
}
