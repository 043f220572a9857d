// Stand-in for Android.Views.ViewStates (Android host, not available here): whether a view is shown.
namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }
}
