// Stand-in for Android.Views.GestureDetector (Android host, not available here): turns touch events into gestures; a quick move between down and up is reported as a fling.
namespace Android.Views
{
    public class GestureDetector : Java.Lang.Object
    {
        readonly IOnGestureListener listener;

        MotionEvent down;

        public GestureDetector(Content.Context context, IOnGestureListener listener)
        {
            this.listener = listener;
        }

        public bool OnTouchEvent(MotionEvent e)
        {
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    down = e;
                    return listener.OnDown(e);
                case MotionEventActions.Up when down != null:
                    var start = down;
                    down = null;
                    if (start.GetX() != e.GetX() || start.GetY() != e.GetY())
                        return listener.OnFling(start, e, e.GetX() - start.GetX(), e.GetY() - start.GetY());
                    return listener.OnSingleTapUp(e);
            }
            return false;
        }

        public interface IOnGestureListener : Runtime.IJavaObject
        {
            bool OnDown(MotionEvent e);

            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);

            bool OnSingleTapUp(MotionEvent e);
        }

        public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
        {
            public virtual bool OnDown(MotionEvent e) => false;

            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;

            public virtual bool OnSingleTapUp(MotionEvent e) => false;
        }
    }
}
