using Android.Support.V7.Widget;
using Android.Widget;

internal partial class ContactViewHolder : RecyclerView.ViewHolder
{
	public TextView nameText;

	public void Bind(ShareContentModel contact)
	{
		nameText.Text = contact.Title;
		// The icon is drawn from the rank and the title.
		b.SetIcon(contact.Rank, contact.Title);
	}
}
