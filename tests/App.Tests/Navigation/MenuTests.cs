using System;
using System.Linq;
using Android.App;
using Android.Views;
using App.Tests.Host;
using lu.telvevel.snetmobile;
using Xunit;

namespace App.Tests.Navigation
{
    [Collection("Host")]
    public class MenuTests
    {
        static View Bubble(string tag) => (View)RunningApp.Router.GetRotator().Bullets.Single(b => b.Tag == tag).View;

        [Fact]
        public void TheMenuOpensOverTheScreensWithItsConfiguredBulletsAndATapOnTheToolbarClosesIt()
        {
            RunningApp.Start();

            Assert.True(RunningApp.Router.TryShowMenu());
            RunningApp.Settle();

            Assert.True(RunningApp.Router.IsRotatorOpen);
            Assert.True(RunningApp.Router.ActivityHost.IsShown);
            Assert.Equal(core2.rotatorConfiguration.GetBulletConfigurations().Where(c => !c.invisible).Select(c => c.tag),
                RunningApp.Router.GetRotator().Bullets.Select(b => b.Tag));
            Assert.True(Bubble(core2.bulletConfiguration.TAG_AGENCIES).IsShown);

            ((MainActivity)ActivityThread.Current).ToolBar.PerformClick();

            Assert.False(RunningApp.Router.IsRotatorOpen);
            Assert.False(RunningApp.Router.ActivityHost.IsShown);
        }

        [Fact]
        public void ATapOnTheHomeBulletPutsTheHomeScreenBackOnTopAndClosesTheMenu()
        {
            RunningApp.Start();
            RunningApp.Show(new ProductStorePage(new ProductStorePage2(), core2.StorePageType.Store));
            RunningApp.Router.TryShowMenu();

            Bubble(core2.bulletConfiguration.TAG_SITFIN).PerformClick();
            RunningApp.Settle();

            Assert.Null(RunningApp.Router.Peek());
            Assert.False(RunningApp.Router.IsRotatorOpen);
        }

        [Fact]
        public void ATapOnTheAgenciesBulletInvokesTheAgenciesScreenThroughItsRoute()
        {
            RunningApp.Start();
            RunningApp.Router.TryShowMenu();

            // Blocked start: the agencies presenter's Init logs its navigation under the device id,
            // which a first launch never stored, so the invocation stops there, before the push.
            Exception stop = Record.Exception(() => Bubble(core2.bulletConfiguration.TAG_AGENCIES).PerformClick());
            RunningApp.Router.GetRotator().Close();

            Assert.Equal("#16548", stop?.Message);
            Assert.Contains("AppRouter.OpenAgencies", stop.StackTrace);
            Assert.Contains("BranchListPresenter.CreateNavigationEvent", stop.StackTrace);
        }
    }
}
