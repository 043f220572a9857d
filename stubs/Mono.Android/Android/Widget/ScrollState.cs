// Stand-in for Android.Widget.ScrollState (Android host, not available here): whether a list is still, dragged or flung.
namespace Android.Widget
{
    public enum ScrollState
    {
        Idle = 0,
        Fling = 2
    }
}
