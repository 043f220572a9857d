#region Using Directives

using System.Diagnostics;
using System.Threading;
using Android.App;
using Android.Content;

#endregion

namespace lu.telvevel.snetmobile
{
    internal static partial class BackgroundLauncher
    {
        /// <summary>
        /// Builds every handler off the UI thread, keeps the splash up for at least StartDelay, then
        /// opens the main activity in its place.
        /// </summary>
        private static void RunBootstrap(Activity activity)
        {
            var shown = Stopwatch.StartNew();
            smobile.InitHeadless(activity.ApplicationContext, false);
            int left = StartDelay - (int)shown.ElapsedMilliseconds;
            if (left > 0)
            {
                Thread.Sleep(left);
            }
            OpenMain(activity);
        }

        /// <summary>
        /// The handlers already exist, so the running main activity is brought back at once.
        /// </summary>
        public static void Restart(Activity activity)
        {
            OpenMain(activity);
        }

        private static void OpenMain(Activity activity)
        {
            activity.RunOnUiThread(() =>
            {
                activity.StartActivity(new Intent(activity, typeof(MainActivity)));
                activity.Finish();
            });
        }
    }
}
