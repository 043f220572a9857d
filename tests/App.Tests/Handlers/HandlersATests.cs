using System;
using core2;
using lu.telvevel.snetmobile;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Handlers
{
    /// <summary>
    /// The screens' own handlers (A–C) that their views now carry, pressed through the host.
    /// </summary>
    [Collection("Host")]
    public class HandlersATests
    {
        [Fact]
        public void TheRoboQuestionnairesAnimatedStepGoesOnToTheFirstQuestions()
        {
            Start();
            Show(Router.BuildRoboQuestionnaireProcess(RoboQuestionnaireState.all_process, InvokationSource.direct_access));

            string trace = StoppedAt(() => User("click action_button"));
            Assert.Contains("AnimatedRedirectScreen.OnActionClicked", trace);
            Assert.Contains("AppRouter+RoboQuestionnaireState.OpenFirstQuestionnaireStep", trace);
        }

        [Fact]
        public void TheSPensionPublicitysActionOpensTheSimulator()
        {
            Start();
            Show(new SPensionPublicityPage(new AnimationPage()));

            string trace = StoppedAt(() => User("click action_button"));
            Assert.Contains("AnimationPage.OnActionClick", trace);
            Assert.Contains("AppRouter.OpenSPensionSimulator", trace);
        }

        [Fact]
        public void TheSignaturePortalSwitchesToTheTokenOrTheApp()
        {
            Start();
            var page = new InformationItem(new ID("N", 1), new ID("D", 2), "CODE", new InformationScreen());
            Show(page);

            // The new request stops where the sign-in client builds its address from the hidden host.
            Assert.IsType<UriFormatException>(Record.Exception(() => User("click auth_token_button")));
            Assert.Equal(LTProduct.Token, page.Product);
            Assert.Null(User("click auth_app_button"));
            Assert.Equal(LTProduct.App2App, page.Product);
        }

        [Fact]
        public void TheBankingMobilitysBeneficiaryStepOpensANewBeneficiarysEditor()
        {
            Start();
            Show(Router.BuildDomiciliationChain(default(LinkedBankingMobilityDocumentEnum), InvokationSource.direct_access, false));

            Assert.Null(Find<Android.Views.View>(Resource.Id.beneficiary_iban_input));
            Assert.Null(User("click creditor_change_add_beneficiary"));
            Settle();
            Assert.True(Find<Android.Views.View>(Resource.Id.beneficiary_iban_input).IsShown);
        }

        [Fact]
        public void TheEncouragementCloses()
        {
            Start();
            Show(new EncouragementPage(new ClosablePage(), new OoEncouragement()));

            Assert.Null(User("click encouragement_close"));
            Settle();
            Assert.Null(Router.Peek());
        }
    }
}
