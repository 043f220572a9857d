// Stand-in for Android.Graphics.PathEffect (Android host, not available here): how a path's outline is drawn.
namespace Android.Graphics
{
    public class PathEffect : Java.Lang.Object
    {
    }
}
