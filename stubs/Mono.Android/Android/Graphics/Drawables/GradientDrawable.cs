// Stand-in for Android.Graphics.Drawables.GradientDrawable (Android host, not available here): a shape with fill colour, stroke, corner radii and gradient orientation, which it keeps.
namespace Android.Graphics.Drawables
{
    public class GradientDrawable : Drawable
    {
        public GradientDrawable()
        {
        }

        public ShapeType Shape { get; private set; }

        public int FillColor { get; private set; }

        public int StrokeWidth { get; private set; }

        public Color StrokeColor { get; private set; }

        public float[] CornerRadii { get; private set; }

        public Orientation GradientOrientation { get; private set; } = Orientation.TopBottom;

        public void SetShape(ShapeType shape)
        {
            Shape = shape;
        }

        public void SetColor(int argb)
        {
            FillColor = argb;
        }

        public void SetStroke(int width, Color color)
        {
            StrokeWidth = width;
            StrokeColor = color;
        }

        public int[] Colors { get; private set; }

        public void SetColors(int[] colors)
        {
            Colors = colors;
        }

        public void SetCornerRadius(float radius)
        {
            CornerRadii = new[] { radius, radius, radius, radius, radius, radius, radius, radius };
        }

        public void SetCornerRadii(float[] radii)
        {
            CornerRadii = radii;
        }

        public void SetOrientation(Orientation orientation)
        {
            GradientOrientation = orientation;
        }

        public enum Orientation
        {
            TopBottom,
            LeftRight
        }
    }
}
