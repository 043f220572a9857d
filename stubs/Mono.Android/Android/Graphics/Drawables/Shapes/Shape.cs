// Stand-in for Android.Graphics.Drawables.Shapes.Shape (Android host, not available here): a geometric shape a drawable can fill.
namespace Android.Graphics.Drawables.Shapes
{
    public abstract class Shape : Java.Lang.Object
    {
    }
}
