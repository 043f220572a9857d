/*
 * Keeps the header TextView of a chat row and writes a NamedItem's Name into it when Bind is
 * called.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

class ChatViewHolder : RecyclerView.ViewHolder
{
    public TextView Header;
    public ChatViewHolder(View pView) : base(pView)
    {
        Header = pView.FindViewById<TextView>(Resource.Id.header);
    }
    public void Bind(NamedItem item)
    {
        Header.Text = item.Name;
    }
}
