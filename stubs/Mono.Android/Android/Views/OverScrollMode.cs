// Stand-in for Android.Views.OverScrollMode (Android host, not available here): whether a view shows over-scroll effects.
namespace Android.Views
{
    public enum OverScrollMode
    {
        Never = 2
    }
}
