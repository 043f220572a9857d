// Stand-in for Android.Support.V4.App.NotificationManagerCompat (Android host, not available here): the device's notification settings; the host allows notifications.
using Android.Content;

namespace Android.Support.V4.App
{
    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        public static NotificationManagerCompat From(Context context)
        {
            return new NotificationManagerCompat();
        }

        public bool AreNotificationsEnabled()
        {
            return true;
        }
    }
}
