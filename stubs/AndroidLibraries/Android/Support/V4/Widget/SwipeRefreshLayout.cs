// Stand-in for Android.Support.V4.Widget.SwipeRefreshLayout (Android library, not available here): a frame that can be pulled down to refresh; it keeps whether it shows the spinner.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual bool Refreshing { get; set; }

        public event EventHandler Refresh;
    }
}
