// Stand-in for AndroidSwipeLayout.SwipeLayout (Android host, not available here): a frame whose top child can be swiped aside to show the one below.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace AndroidSwipeLayout
{
    public class SwipeLayout : FrameLayout
    {
        public SwipeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool IsOpen { get; private set; }

        public void Close(bool smooth)
        {
            IsOpen = false;
        }
    }
}
