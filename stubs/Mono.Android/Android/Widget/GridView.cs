// Stand-in for Android.Widget.GridView (Android host, not available here): a grid of adapter items.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class GridView : AbsListView
    {
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
