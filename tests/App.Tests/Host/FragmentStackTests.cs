using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Xunit;

namespace App.Tests.Host
{
    [Collection("Host")]
    public class FragmentStackTests
    {
        public class Screens : FragmentActivity
        {
        }

        class Page : Fragment
        {
            readonly string text;

            internal Page(string text)
            {
                this.text = text;
            }

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                return new TextView(Activity) { Text = text };
            }
        }

        static void Settle() => Looper.MainLooper.RunUntilIdle(50);

        static string Shown(Activity activity)
        {
            var content = activity.FindViewById<ViewGroup>(Android.Resource.Id.Content);
            Assert.Equal(1, content.ChildCount);
            return ((TextView)content.GetChildAt(0)).Text;
        }

        [Fact]
        public void ReplaceOnTheBackStackShowsTheNewPageAndBackBringsTheOldOneThenFinishes()
        {
            ActivityThread.Launch(new Application(), typeof(Screens));
            Settle();
            var activity = (Screens)ActivityThread.Current;
            var first = new Page("first");
            activity.SupportFragmentManager.BeginTransaction().Add(Android.Resource.Id.Content, first, "first").Commit();
            Settle();
            Assert.Equal("first", Shown(activity));
            Assert.True(first.IsResumed);

            activity.SupportFragmentManager.BeginTransaction().Replace(Android.Resource.Id.Content, new Page("second"), "second").AddToBackStack("second").Commit();
            Settle();
            Assert.Equal("second", Shown(activity));
            Assert.False(first.IsAdded);

            activity.OnBackPressed();
            Settle();
            Assert.Equal("first", Shown(activity));
            Assert.True(first.IsResumed);
            Assert.Null(activity.SupportFragmentManager.FindFragmentByTag("second"));

            activity.OnBackPressed();
            Settle();
            Assert.True(activity.IsDestroyed);
        }
    }
}
