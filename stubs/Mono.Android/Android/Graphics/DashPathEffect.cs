// Stand-in for Android.Graphics.DashPathEffect (Android host, not available here): a dashed outline, keeps its intervals.
namespace Android.Graphics
{
    public class DashPathEffect : PathEffect
    {
        public DashPathEffect(float[] intervals, float phase)
        {
            Intervals = intervals;
        }

        public float[] Intervals { get; }
    }
}
