using System;
using System.Linq;
using System.Reflection;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Calls
{
    /// <summary>
    /// Calls that nothing started: the portfolio's first load, the saving-goal payment's check and
    /// the SAML sign-in's product switch.
    /// </summary>
    [Collection("Host")]
    public class CallsATests
    {
        [Fact]
        public void ThePortfolioLoadsItsPositionsAtInit()
        {
            Start();
            var services = BankServices.Answer(new wsGetPortfolioOut { securities = new[] { new SecurityPositionsGroup { category = new SecurityCategoryExtended { description = "Shares" }, securities = new[] { new SecurityPortfolioDetail { description = "ACME" } } } } });
            // As AppRouter.OpenPortfolio builds it; without a product id no navigation event is sent.
            var portfolio = new SitFinRedirectPage(new FinSitDashboardProductAccount());
            portfolio.Init();
            Show(portfolio);

            Assert.Null(Assert.IsType<wsGetPortfolioIn>(services.Requests.Single()).securityAccountID);
            Assert.Contains("ACME", Tree(Find<ExpandableListView>(Resource.Id.portfolio_positions)).OfType<TextView>().Select(label => label.Text.Trim()));
        }

        [Fact]
        public void TheSavingGoalPaymentsActionChecksThePaymentAndLocksTheForm()
        {
            Start();
            var services = BankServices.Answer(new wsPFMHandleSavingGoalTransactionOut());
            var data = new PFMSavingGoalPaymentData { accountID = new ID("A", 1), amount = new Amount(10, "EUR"), eligibleAccounts = new[] { new Account { id = new ID("A", 1) } } };
            Show(Router.CreateSavingGoalPaymentProcess(data));

            Assert.Null(User("click toolbar_action"));
            Settle();
            var request = Assert.IsType<wsPFMHandleSavingGoalTransactionIn>(services.Requests.Single());
            Assert.True(request.isVerifyOnly);
            Assert.Same(data, request.paymentData);
            Assert.Equal(ViewStates.Invisible, Find<View>(Resource.Id.payment_source_section).Visibility);
        }

        [Fact]
        public void TheSamlSignInsTokenAndAppButtonsSwitchTheProduct()
        {
            Start();
            // As AppRouter.GetAuthController builds it for a strong re-authentication. Its first
            // request, made as the view is built, stops where the sign-in client builds its address
            // from the hidden host, so the built view never goes on screen.
            var page = new SamlAuthPortal(new AuthenticationRequest { AuthType = AuthenticationType.ReauthStrong }, new SamlWebAuthFragment());
            Assert.IsType<UriFormatException>(Record.Exception(() => Show(page)));
            var screen = (View)typeof(ScreenBase).GetProperty("ScreenView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page.GetVC());

            Exception stop = Record.Exception(() => screen.FindViewById(Resource.Id.auth_app_button).PerformClick());
            Assert.Contains("SamlAuthPortal.StartSwitchRequest", Assert.IsType<UriFormatException>(stop).StackTrace);
            Assert.Equal(LTProduct.App2App, page.Product);
            screen.FindViewById(Resource.Id.auth_token_button).PerformClick();
            Assert.Equal(LTProduct.Token, page.Product);
        }
    }
}
