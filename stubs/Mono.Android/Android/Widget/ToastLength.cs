// Stand-in for Android.Widget.ToastLength (Android host, not available here): how long a toast shows.
namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0
    }
}
