// Stand-in for Android.Widget.TableLayout (Android host, not available here): rows of cells stacked vertically.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context)
        {
        }

        public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected TableLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
