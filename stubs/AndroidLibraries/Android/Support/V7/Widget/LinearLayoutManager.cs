// Stand-in for Android.Support.V7.Widget.LinearLayoutManager (Android library, not available here): lays a RecyclerView's items out in one column.
using Android.Content;

namespace Android.Support.V7.Widget
{
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }
    }
}
