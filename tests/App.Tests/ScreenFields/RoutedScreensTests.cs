using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.ScreenFields
{
    /// <summary>
    /// Routed screens whose views were read but never bound, opened through their routes'
    /// presenters.
    /// </summary>
    [Collection("Host")]
    public class RoutedScreensTests
    {
        [Fact]
        public void TheSignInScreensShowTheirLoginViewAndTakeTheTypedCode()
        {
            RunningApp.Start();
            var request = new AuthenticationRequest { AuthType = AuthenticationType.Weak };
            var pin = new AuthPinScreen(request, request.IsNotOpenBanking(), new StrongAuthFragment());

            // Token activation, as the strong sign-in opens it on error 428: a seven-character
            // code enables the action.
            var code = new CodeEntryFragment();
            RunningApp.Show(new TokenActivationScreen(new AuthenticationFlow(pin, request), code));
            Find<EditText>(Resource.Id.code_entry_input).Text = "123456";
            Assert.False(code.ActionEnabled);
            Find<EditText>(Resource.Id.code_entry_input).Text = "1234567";
            Assert.True(code.ActionEnabled);

            RunningApp.Show(pin);
            Assert.Equal(ViewStates.Visible, Find<ViewGroup>(Resource.Id.login_screen).Visibility);
        }

        [Fact]
        public void TheContractPageShowsItsDocumentsStatusAndTheSummaryListsItsAnswers()
        {
            RunningApp.Start();
            var screen = new ContractSignaturePage2();
            var contract = new ProductSignaturePage(screen);
            // The documents come with the call that the presenter's Init starts before the push.
            Call(contract, "OnProductToSignLoaded", null, new wsOOBGetProductToSignOut
            {
                pdfs = new[] { new OOBSignaturePDF { pdfType = OOBTypePDF.CONTRACT, pdfIsSigned = true }, new OOBSignaturePDF { pdfType = OOBTypePDF.CESSION } }
            });
            RunningApp.Show(contract);
            screen.OnPDFLoaded();

            Assert.Equal(ViewStates.Visible, Find<View>(Resource.Id.pdf_panel).Visibility);
            Assert.True(Find<ImageView>(Resource.Id.pdf_contract_status_icon).Selected);
            Assert.False(Find<TextView>(Resource.Id.pdf_cession_status_text).Selected);

            RunningApp.Start();
            var summary = new PostOnboardingSurvey(new OOBQuestion[0], null, null, new List<core2.publicapi.Country>(), new SummaryFragment());
            summary.Summary = new List<OoSummaryElement> { new OoSummaryEditElement { Title = "Q1", Value = "A1" } };
            RunningApp.Show(summary);
            var list = Find<Android.Support.V7.Widget.RecyclerView>(Resource.Id.summary_list);
            Assert.Equal(1, list.ChildCount);
            Assert.Equal("A1", list.GetChildAt(0).FindViewById<TextView>(Resource.Id.summary_value).Text);
        }

        [Fact]
        public void TheConventionsSignatureBuiltBeforeItsFirstLoadHidesTheCessionPanelOnceTheOrderHasNone()
        {
            RunningApp.Start();
            var signature = new OrderSignatureScreen(new ContractSignaturePage());
            ShowLoading(signature);
            Assert.Equal(ViewStates.Visible, Find<View>(Resource.Id.pdf_panel).Visibility);

            Call(signature, "OnSignatureLoaded", null, new wsVPOGetOrderSignatureOut { hasCession = false });

            Assert.Equal(ViewStates.Gone, Find<View>(Resource.Id.pdf_panel).Visibility);
        }

        [Fact]
        public void TheEmployerListShowsItsNotFoundStateAndATypedAliasReachesItsPresenter()
        {
            RunningApp.Start();
            RunningApp.Show(new ProfessionalListPage(null, null, null, CDUTypeProfessionalListEnum.EMPLOYER_LIST, 1, element => true, new EmployerListScreen(false)));
            Assert.Equal(ViewStates.Visible, Find<View>(Resource.Id.employer_not_found).Visibility);

            RunningApp.Start();
            var services = BankServices.Answer();
            RunningApp.Show(new DashboardProductAliasScreen(new FinSitDashboardProductAccount { id = new ID("A1", 1), productName = new FinSitDashboardProductName { ProductAlias = "Old" } }, new AccountAliasView()));
            var input = Find<EditText>(Resource.Id.alias_input);
            input.Text = "Holidays";
            input.OnEditorAction(ImeAction.Done);
            Assert.Equal("Holidays", ((wsChangeProductAliasIn)services.Requests.Single()).productAlias);
        }

        [Fact]
        public void TheSimulatorShowsItsChartAfterASimulation()
        {
            RunningApp.Start();
            var services = BankServices.Answer(new wsSPensionGetSimulationOut { simluationGraphEntries = "[]" });
            var simulator = new SPensionSimulatorViewModel(new SPensionSimulatorPage());
            RunningApp.Show(simulator);
            Call(simulator, "GetSimulationSuccess", null, new wsSPensionGetSimulationOut { eligibleContractTypes = new SPensionContractType[0] });

            Find<TextView>(Resource.Id.spension_simulate).PerformClick();

            Assert.Single(services.Requests);
            Assert.Equal(StringTable.GetString(127670), Find<lu.telvevel.snetmobile.SPensionWebView>(Resource.Id.spension_chart).Url);
        }

        [Fact]
        public void AnAddedActionButtonShowsItsTextAndAPressRunsItsCallback()
        {
            RunningApp.Start();
            var screen = new SummaryFragment();
            Orpe updated = null;
            var orpe = new Orpe();
            RunningApp.Show(new PostOnboardingSurvey(new OOBQuestion[0], null, null, new List<core2.publicapi.Country>(), screen) { Summary = new List<OoSummaryElement>() });
            screen.OpenContextualView(new StandardOrpeItem(null, orpe, item => updated = item, null));
            RunningApp.Settle();

            var label = Find<TextView>(Resource.Id.actionTitle);
            Assert.Equal(TranslationExtensions.Translate(StringTable.GetString(70868), Dict.Main), label.Text);
            label.PerformClick();
            Assert.Same(orpe, updated);
        }
    }
}
