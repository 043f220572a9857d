// Stand-in for Android.Widget.HorizontalScrollView (Android host, not available here): a frame whose content scrolls sideways.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr)
        {
        }

        protected HorizontalScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
