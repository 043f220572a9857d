// Stand-in for Android.Views.OverScrollMode (Android host, not available here): whether a view shows over-scroll effects.
namespace Android.Views
{
    public enum OverScrollMode
    {
        Always = 0,
        IfContentScrolls = 1,
        Never = 2
    }
}
