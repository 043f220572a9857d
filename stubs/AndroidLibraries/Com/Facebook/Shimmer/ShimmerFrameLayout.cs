// Stand-in for Com.Facebook.Shimmer.ShimmerFrameLayout (Android host, not available here): a frame that shows a shimmer over its content while it loads.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Com.Facebook.Shimmer
{
    public class ShimmerFrameLayout : FrameLayout
    {
        public ShimmerFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool IsAnimationStarted { get; private set; }

        public void StartShimmerAnimation()
        {
            IsAnimationStarted = true;
        }
    }
}
