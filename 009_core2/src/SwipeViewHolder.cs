/*
 * A RecyclerView view holder that looks up the row's SwipeLayout once, by its swipe_layout id,
 * when the holder is created.
 */
using Android.Support.V7.Widget;
using Android.Views;
using AndroidSwipeLayout;
using lu.telvevel.snetmobile;

internal class SwipeViewHolder : RecyclerView.ViewHolder
{
    public SwipeLayout ItemSwipeLayout;
    public SwipeViewHolder(View itemView) : base(itemView)
    {
        ItemSwipeLayout = itemView.FindViewById<SwipeLayout>(Resource.Id.swipe_layout);
    }
}
