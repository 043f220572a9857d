// Stand-in for Android.Graphics.Drawables.InsetDrawable (Android host, not available here): another drawable drawn with insets, which it keeps.
namespace Android.Graphics.Drawables
{
    public class InsetDrawable : Drawable
    {
        public InsetDrawable(Drawable drawable, int insetLeft, int insetTop, int insetRight, int insetBottom)
        {
            Drawable = drawable;
            Insets = new Rect(insetLeft, insetTop, insetRight, insetBottom);
        }

        public Drawable Drawable { get; }

        public Rect Insets { get; }
    }
}
