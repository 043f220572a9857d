/*
 * Keeps the TextView found under Resource.Id.whatever in a message row, so binding code can reach
 * it without another lookup.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

class MessageViewHolder : RecyclerView.ViewHolder
{
    public TextView Datee;
    public MessageViewHolder(View pView) : base(pView)
    {
        Datee = pView.FindViewById<TextView>(Resource.Id.whatever);
    }
}
