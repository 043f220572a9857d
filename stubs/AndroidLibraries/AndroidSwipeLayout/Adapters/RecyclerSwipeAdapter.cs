// Stand-in for AndroidSwipeLayout.Adapters.RecyclerSwipeAdapter (Android host, not available here): a recycler adapter whose rows are swipe layouts.
namespace AndroidSwipeLayout.Adapters
{
    public abstract class RecyclerSwipeAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        public abstract int GetSwipeLayoutResourceId(int position);
    }
}
