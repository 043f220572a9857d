// Stand-in for Android.Widget.Orientation (Android host, not available here): the direction a linear layout lines up its children.
namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1
    }
}
