// Stand-in for Android.Graphics.Rect (Android host, not available here): an integer rectangle.
namespace Android.Graphics
{
    public sealed class Rect : Java.Lang.Object
    {
        public Rect()
        {
        }

        public Rect(int left, int top, int right, int bottom)
        {
            Set(left, top, right, bottom);
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }

        public bool Contains(int x, int y) => x >= Left && x < Right && y >= Top && y < Bottom;

        public void SetEmpty() => Set(0, 0, 0, 0);

        public void Set(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
