/*
 * A FrameLayout that lets the activity router veto each touch event before it reaches the layout
 * and its children.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
    public class DispatcherLayout : FrameLayout
    {
        public DispatcherLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public DispatcherLayout(Context context) : base(context)
        {
        }

        public DispatcherLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public DispatcherLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            if (!smobile.ActivityRouter.ShouldDispatch(e))
            {
                // Returning false drops the event for this whole subtree, so no child sees it.
                return false;
            }
            return base.DispatchTouchEvent(e);
        }
    }
}
