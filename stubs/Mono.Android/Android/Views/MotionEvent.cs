// Stand-in for Android.Views.MotionEvent (Android host, not available here): one touch event with its action and pointer positions.
namespace Android.Views
{
    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float[] xs;

        readonly float[] ys;

        MotionEvent(MotionEventActions action, float[] xs, float[] ys, long eventTime = 0)
        {
            Action = action;
            EventTime = eventTime;
            this.xs = xs;
            this.ys = ys;
        }

        /// <summary>
        /// Makes a one-pointer event at (x, y), as the host's touch input does.
        /// </summary>
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            return new MotionEvent(action, new[] { x }, new[] { y }, eventTime);
        }

        public MotionEventActions Action { get; }

        public long EventTime { get; }

        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

        public int PointerCount => xs.Length;

        public float RawX => xs[0];

        public float RawY => ys[0];

        public float GetX() => xs[0];

        public float GetY() => ys[0];

        public float GetX(int pointerIndex) => xs[pointerIndex];

        public float GetY(int pointerIndex) => ys[pointerIndex];
    }
}
