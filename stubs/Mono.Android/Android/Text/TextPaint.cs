// Stand-in for Android.Text.TextPaint (Android host, not available here): a paint for text, with its underline setting.
namespace Android.Text
{
    public class TextPaint : Graphics.Paint
    {
        public TextPaint(Graphics.PaintFlags flags) : base(flags)
        {
        }

        public bool UnderlineText { get; set; }

        public int[] DrawableState { get; set; }
    }
}
