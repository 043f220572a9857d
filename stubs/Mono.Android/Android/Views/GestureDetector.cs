// Stand-in for Android.Views.GestureDetector (Android host, not available here): reports a touch that ends moving fast as a fling to its listener.
using Android.Content;

namespace Android.Views
{
    public class GestureDetector : Java.Lang.Object
    {
        const float MinFlingVelocity = 50;

        readonly SimpleOnGestureListener listener;

        MotionEvent down;

        public GestureDetector(Context context, SimpleOnGestureListener listener)
        {
            this.listener = listener;
        }

        public bool OnTouchEvent(MotionEvent e)
        {
            if (e.ActionMasked == MotionEventActions.Down)
            {
                down = e;
                return false;
            }
            if (e.ActionMasked != MotionEventActions.Up || down == null || e.EventTime <= down.EventTime)
                return false;
            float seconds = (e.EventTime - down.EventTime) / 1000f;
            float velocityX = (e.GetX() - down.GetX()) / seconds;
            float velocityY = (e.GetY() - down.GetY()) / seconds;
            if (System.Math.Abs(velocityX) < MinFlingVelocity && System.Math.Abs(velocityY) < MinFlingVelocity)
                return false;
            return listener.OnFling(down, e, velocityX, velocityY);
        }

        public class SimpleOnGestureListener : Java.Lang.Object
        {
            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
        }
    }
}
