// Stand-in for Android.App.PendingIntent (Android host, not available here): an intent handed to the system to start later.
namespace Android.App
{
    public sealed class PendingIntent : Java.Lang.Object
    {
    }
}
