// Stand-in for Android.Graphics.RectF (Android host, not available here): a rectangle with float coordinates.
namespace Android.Graphics
{
    public class RectF : Java.Lang.Object
    {
        public RectF()
        {
        }

        public RectF(float left, float top, float right, float bottom)
        {
            Set(left, top, right, bottom);
        }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Right { get; set; }

        public float Bottom { get; set; }

        public float Width() => Right - Left;

        public float Height() => Bottom - Top;

        public void Set(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public bool Contains(float x, float y) => x >= Left && x < Right && y >= Top && y < Bottom;
    }
}
