// Stand-in for AndroidSwipeLayout.SwipeLayout (Android library, not available here): a frame whose top child can be swiped aside to show the one below.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace AndroidSwipeLayout
{
    public class SwipeLayout : FrameLayout
    {
        public SwipeLayout(Context context) : base(context)
        {
        }

        public SwipeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SwipeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected SwipeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool IsOpen { get; private set; }

        public void Close(bool smooth)
        {
            IsOpen = false;
        }
    }
}
