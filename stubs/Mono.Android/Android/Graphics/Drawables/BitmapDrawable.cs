// Stand-in for Android.Graphics.Drawables.BitmapDrawable (Android host, not available here): a drawable showing a bitmap, which it keeps.
namespace Android.Graphics.Drawables
{
    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }

        public override int IntrinsicWidth => Bitmap?.Width ?? -1;

        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
    }
}
