// Stand-in for Android.Util.LogPriority (Android host, not available here): the priority levels of log lines.
namespace Android.Util
{
    public enum LogPriority
    {
        Debug = 3
    }
}
