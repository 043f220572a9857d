// Stand-in for Android.Views.StatusBarVisibility (Android host, not available here): whether the system bars show.
namespace Android.Views
{
    public enum StatusBarVisibility
    {
        Hidden = 1
    }
}
