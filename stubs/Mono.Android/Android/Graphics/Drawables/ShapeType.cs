// Stand-in for Android.Graphics.Drawables.ShapeType (Android host, not available here): the shape a GradientDrawable draws.
namespace Android.Graphics.Drawables
{
    public enum ShapeType
    {
        Rectangle = 0,
        Oval = 1
    }
}
