// Stand-in for Android.Widget.ScrollView (Android host, not available here): a frame whose child scrolls; it keeps the scroll position.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr)
        {
        }

        protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int ScrollX { get; private set; }

        public int ScrollY { get; private set; }

        public virtual void ScrollTo(int x, int y)
        {
            ScrollX = x;
            ScrollY = y;
        }
    }
}
