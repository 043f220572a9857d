// Stand-in for Android.OS.SystemClock (Android host, not available here): time since the program started.
using System.Diagnostics;

namespace Android.OS
{
    public static class SystemClock
    {
        static readonly Stopwatch sinceStart = Stopwatch.StartNew();

        public static long UptimeMillis() => sinceStart.ElapsedMilliseconds;
    }
}
