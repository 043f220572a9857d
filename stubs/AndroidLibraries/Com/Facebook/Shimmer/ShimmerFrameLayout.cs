// Stand-in for Com.Facebook.Shimmer.ShimmerFrameLayout (Android library, not available here): a frame that shows a shimmer over its content while it loads.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Com.Facebook.Shimmer
{
    public class ShimmerFrameLayout : FrameLayout
    {
        public ShimmerFrameLayout(Context context) : base(context)
        {
        }

        public ShimmerFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ShimmerFrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool IsAnimationStarted { get; private set; }

        public void StartShimmerAnimation()
        {
            IsAnimationStarted = true;
        }
    }
}
