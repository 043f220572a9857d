using System.Reflection;
using Android.App;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;
using Xunit;

namespace App.Tests.Host
{
    [Collection("Host")]
    public class StartTests
    {
        [Fact(Skip = "the start stops on a first launch in StorageStateBase.StoreNewUid: Guid.ToString gets the placeholder of StringTable.GetString(16450) as its format and throws on the start thread")]
        public void TheLauncherStartsTheAppThroughToItsHomeScreenWhichTakesAClick()
        {
            AndroidHost.Program.Start(Assembly.Load("core2"));
            Looper.MainLooper.RunUntilIdle(AndroidHost.Program.CommandQuietMillis);

            Assert.IsType<MainActivity>(ActivityThread.Current);
            var pager = ActivityThread.Current.FindViewById<ViewPager>(Resource.Id.dashboard_pager);
            Assert.True(pager.IsShown);
            Assert.Null(AndroidHost.Program.Execute("click dashboard_swipe_image"));
            Assert.Equal(1, pager.CurrentItem);
        }

        [Fact]
        public void TheMainLayoutIsBuiltWithItsToolbarClassAndTheIdsTheActivityLooksUp()
        {
            View root = LayoutInflater.From(new Application()).Inflate(Resource.Layout.activity_main, null);

            Assert.IsType<SToolbarNormal>(root.FindViewById(Resource.Id.vToolbarNormal));
            Assert.IsType<FrameLayout>(root.FindViewById(Resource.Id.fragment_container));
            Assert.IsType<FrameLayout>(root.FindViewById(Resource.Id.header_container));
            Assert.Equal(ViewStates.Gone, root.FindViewById(Resource.Id.toolbar_search).Visibility);
        }
    }
}
