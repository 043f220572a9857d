// Stand-in for Android.Graphics.Drawables.ColorDrawable (Android host, not available here): a drawable filled with one colour, which it keeps.
namespace Android.Graphics.Drawables
{
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}
