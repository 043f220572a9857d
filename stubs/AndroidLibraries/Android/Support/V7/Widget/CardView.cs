// Stand-in for Android.Support.V7.Widget.CardView (Android host, not available here): a frame with rounded corners and a shadow.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
