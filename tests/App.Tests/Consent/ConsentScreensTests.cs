using System.Linq;
using Android.Views;
using Android.Widget;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Consent
{
    /// <summary>
    /// The consents and authorisations, their forms and the consent information.
    /// </summary>
    [Collection("Host")]
    public class ConsentScreensTests
    {
        static ConsentAutItem Item(string tpp) => new ConsentAutItem { id = new ID(tpp, 1), tppInfos = new TppInfos { tppName = tpp }, products = new[] { new OpenBankProduct { accountType = AccountTypeEnum.CURRENT_ACCOUNT } } };

        static bool Shows(View view, string text) => Tree(view).OfType<TextView>().Any(label => label.Text == text);

        [Fact]
        public void TheAuthorisationsOpenOnTheirPageAndATapOpensTheFormThatShowsTheAuthorisation()
        {
            Start();
            var page = new ConsentAuthorisationsPage(YesNoChoice.Yes, new ConsentAuthorizationPage());
            Show(page);
            Call(page, "ConsentAutList", new wsOBGetConsentAuthorisationsIn(), new wsOBGetConsentAuthorisationsOut { consents = new[] { Item("Consent TPP") }, clientAuthorisations = new[] { Item("Auth TPP") } });

            var screen = (ConsentAuthorizationPage)page.GetVC();
            Assert.Equal(1, screen.CurrentIndex);
            Assert.Same(page.FindAuthorisation(YesNoChoice.Yes), page.SelectedAuthorisation);
            ExpandableListView authorisations = Tree(screen.View).OfType<ExpandableListView>().Last();
            Assert.True(Shows(authorisations, "Auth TPP"));
            Assert.Contains("ConsentAuthorizationPage.OpenConsentForm", StoppedAt(() => authorisations.GetChildAt(1).PerformClick()));

            // The form, as OpenConsentForm builds it for an authorisation.
            var form = new ConsentAuthorisationPage(new ID("Auth TPP", 1), ConsentType.Authorisation, new ActionBlockingScreen());
            View view = Show(form);
            Call(form, "OnDetailsLoaded", new wsOBGetConsentAuthorisationDetailsIn(), new wsOBGetConsentAuthorisationDetailsOut { consent = Item("Auth TPP") });
            Assert.True(Shows(view, "Auth TPP"));
            Assert.Equal(1, Find<ListView>(Resource.Id.consent_details_accounts).ChildCount);
        }

        [Fact]
        public void TheDeletePageShowsTheConsentBesideItsDeleteAndRenew()
        {
            Start();
            var form = new DeleteConsentPage(new ID("Consent TPP", 1), ConsentType.Consent, new ConsentScreen());
            View view = Show(form);
            Call(form, "OnDetailsLoaded", new wsOBGetConsentAuthorisationDetailsIn(), new wsOBGetConsentAuthorisationDetailsOut { consent = Item("Consent TPP") });

            Assert.True(Shows(view, "Consent TPP"));
            Assert.NotNull(Find<View>(Resource.Id.consent_renew));
        }

        [Fact]
        public void TheConsentInformationListsItsSectionsAndBullets()
        {
            Start();
            var bullet = new lu.telvevel.snetmobile.ConsentBullet { subject = "Balances" };
            var information = new ConsentInformation { sections = new[] { new lu.telvevel.snetmobile.ConsentSection { subject = "Data", bullets = new[] { bullet } } } };
            View view = Show(new ConsentInformationPage(new ProductListScreen(), information));

            Assert.True(Shows(view, "Data"));
            Assert.True(Shows(view, "Balances"));
        }
    }
}
