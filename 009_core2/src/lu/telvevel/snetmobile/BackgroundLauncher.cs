/*
 * Runs the bootstrap for an activity on a new thread, so Start returns without waiting for it.
 */
#region Using Directives

using System.Threading;
using Android.App;

#endregion

namespace lu.telvevel.snetmobile
{
    internal static partial class BackgroundLauncher
    {
        private const int StartDelay = 1500;

        public static void Start(Activity activity)
        {
            new Thread(() => RunBootstrap(activity)).Start();
        }
    }
}
