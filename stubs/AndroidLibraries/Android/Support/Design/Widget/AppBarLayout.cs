// Stand-in for Android.Support.Design.Widget.AppBarLayout (Android host, not available here): the vertical bar that holds a toolbar and its title.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    public class AppBarLayout : LinearLayout
    {
        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
