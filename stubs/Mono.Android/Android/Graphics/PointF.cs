// Stand-in for Android.Graphics.PointF (Android host, not available here): a point with float coordinates.
namespace Android.Graphics
{
    public class PointF : Java.Lang.Object
    {
        public PointF()
        {
        }

        public float X { get; set; }

        public float Y { get; set; }

        public void Set(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
