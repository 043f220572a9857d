// Stand-in for Android.Graphics.PorterDuffColorFilter (Android host, not available here): tints with one colour in a Porter-Duff mode; keeps both.
namespace Android.Graphics
{
    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        public Color Color { get; }

        public PorterDuff.Mode Mode { get; }
    }
}
