// Stand-in for Android.Views.LayerType (Android host, not available here): how a view is drawn off screen.
namespace Android.Views
{
    public enum LayerType
    {
        Software = 1
    }
}
