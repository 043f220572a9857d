// Stand-in for Android.Widget.ListView (Android host, not available here): a vertical list of adapter items.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class ListView : AbsListView
    {
        public Graphics.Drawables.Drawable Divider { get; set; }

        public int DividerHeight { get; set; }

        /// <summary>
        /// A list here has no header views, so the first item is selected.
        /// </summary>
        public void SetSelectionAfterHeaderView()
        {
            SetSelection(0);
        }

        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }
}
