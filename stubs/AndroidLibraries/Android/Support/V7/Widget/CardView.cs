// Stand-in for Android.Support.V7.Widget.CardView (Android library, not available here): a frame with rounded corners and a shadow.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context)
        {
        }

        public CardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CardView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected CardView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
