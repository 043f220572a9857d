// Stand-in for Android.Content.PM.LaunchMode (Android host, not available here): how an activity is started when it already runs.
namespace Android.Content.PM
{
    public enum LaunchMode
    {
        SingleTask = 2,
        SingleInstance = 3
    }
}
