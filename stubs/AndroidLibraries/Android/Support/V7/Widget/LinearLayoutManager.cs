// Stand-in for Android.Support.V7.Widget.LinearLayoutManager (Android host, not available here): lays a RecyclerView's items out in one column.
using Android.Content;

namespace Android.Support.V7.Widget
{
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        public int Orientation { get; set; } = Vertical;

        public bool ReverseLayout { get; set; }
    }
}
