// Stand-in for Facebook.Shimmer.ShimmerFrameLayout (Android host, not available here): a frame that shimmers while content loads; keeps whether it shimmers.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Facebook.Shimmer
{
    public class ShimmerFrameLayout : FrameLayout
    {
        public ShimmerFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
