// Stand-in for Android.Graphics.CornerPathEffect (Android host, not available here): rounds the corners of a path by a radius.
namespace Android.Graphics
{
    public class CornerPathEffect : PathEffect
    {
        public CornerPathEffect(float radius)
        {
            Radius = radius;
        }

        public float Radius { get; }
    }
}
