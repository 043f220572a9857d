// Stand-in for Android.Graphics.Canvas (Android host, not available here): a drawing surface; drawing calls are accepted and draw nothing, saves and translations are counted.
namespace Android.Graphics
{
    public class Canvas : Java.Lang.Object
    {
        int saveCount = 1;

        public Canvas(Bitmap bitmap)
        {
            Width = bitmap.Width;
            Height = bitmap.Height;
        }

        public int Width { get; }

        public int Height { get; }

        public int Save() => saveCount++;

        public void Restore()
        {
            if (saveCount > 1)
                saveCount--;
        }

        public void Translate(float dx, float dy)
        {
        }

        public bool ClipPath(Path path) => true;

        public void DrawARGB(int a, int r, int g, int b)
        {
        }

        public void DrawColor(Color color)
        {
        }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
        }

        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint)
        {
        }

        public void DrawCircle(float cx, float cy, float radius, Paint paint)
        {
        }

        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint)
        {
        }

        public void DrawPath(Path path, Paint paint)
        {
        }

        public void DrawRect(float left, float top, float right, float bottom, Paint paint)
        {
        }

        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint)
        {
        }

        public void DrawText(string text, float x, float y, Paint paint)
        {
        }
    }
}
