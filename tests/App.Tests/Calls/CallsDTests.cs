using System.Linq;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Calls
{
    /// <summary>
    /// Service calls joined where their presenters name the moment: the dashboard's refresh and the
    /// home's profile picture.
    /// </summary>
    [Collection("Host")]
    public class CallsDTests
    {
        /// <summary>
        /// A dashboard's accounts page and cards page.
        /// </summary>
        static wsFinSitDashboardOut Dashboard() => new wsFinSitDashboardOut
        {
            pages = new[] { 2001, 2002 }.Select(type => new FinSitDashboardPage { pageId = new ID("P", type), sections = new[] { new FinSitDashboardSection() } }).ToArray()
        };

        [Fact]
        public void TheDashboardsRefreshAsksForRealTimeBalancesAndHandsTheAnswerToItsPages()
        {
            Start();
            // As AppRouter.OpenSitfin builds it, with its first load's pages.
            var dashboard = new FinSitDashboard(0, new FinSitDashboardFragment());
            Call(dashboard, "OnDashboardLoaded", null, Dashboard());
            Show(dashboard);
            wsFinSitDashboardOut answer = Dashboard();
            var services = BankServices.Answer(answer);
            var view = (FinSitDashboardFragment)dashboard.GetVC();

            // The refresh the view starts (its pages' pull forwards to it).
            view.StartRefresh();
            Settle();

            Assert.True(((wsFinSitDashboardIn)services.Requests.Single()).withRealTimeBalances);
            // The answer's pages feed the accounts and cards pages, and the refresh ends.
            Assert.Same(answer.pages[1].sections, ((DashboardSectionPage)view.Pages[1]).Sections);
            Assert.False(Find<Android.Support.V4.Widget.SwipeRefreshLayout>(Resource.Id.refresher).Refreshing);
        }

        [Fact]
        public void TheHomeOfASignedInConventionLoadsItsProfilePictureForTheSession()
        {
            Start();
            var services = BankServices.Answer(new wsCDUGetProfilePictureOut { picture = new byte[] { 7 } });
            // As AppRouter.Init builds it; its Init switches to the session's convention.
            var home = new LogoutEventController();

            home.SwitchToConvention(new conventionInformation { name = "Ann" });

            Assert.IsType<wsCDUGetProfilePictureIn>(services.Requests.Single());
            Assert.Equal(new byte[] { 7 }, core2.smobile.eventRouter.rawData);
            core2.smobile.eventRouter.rawData = null;
        }
    }
}
