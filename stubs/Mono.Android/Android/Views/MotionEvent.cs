// Stand-in for Android.Views.MotionEvent (Android host, not available here): one touch event with its action and pointer positions.
namespace Android.Views
{
    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float[] xs;

        readonly float[] ys;

        public MotionEventActions Action { get; }

        public long EventTime { get; }

        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

        public float RawX => xs[0];

        public float RawY => ys[0];

        public float GetX() => xs[0];

        public float GetY() => ys[0];

        public float GetX(int pointerIndex) => xs[pointerIndex];

        public float GetY(int pointerIndex) => ys[pointerIndex];
    }
}
