// Stand-in for Android.Graphics.Region (Android host, not available here): an area made of a rectangle or of a path clipped to one; answers whether it holds a point.
namespace Android.Graphics
{
    public class Region : Java.Lang.Object
    {
        RectF bounds;

        Path path;

        public Region()
        {
        }

        public Region(int left, int top, int right, int bottom)
        {
            bounds = new RectF(left, top, right, bottom);
        }

        public bool SetPath(Path path, Region clip)
        {
            this.path = path;
            bounds = clip.bounds;
            return true;
        }

        public bool Contains(int x, int y)
        {
            if (bounds == null || !bounds.Contains(x, y))
                return false;
            return path == null || path.Contains(x, y);
        }
    }
}
