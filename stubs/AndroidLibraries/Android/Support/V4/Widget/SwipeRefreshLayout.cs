// Stand-in for Android.Support.V4.Widget.SwipeRefreshLayout (Android host, not available here): a frame that can be pulled down to refresh; it keeps whether it shows the spinner.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public virtual bool Refreshing { get; set; }

        public event EventHandler Refresh;
    }
}
