/*
 * Holds a contact row's name text and card view, found once. Bind shows the name and passes Rank
 * and Title to the card icon.
 */
using Android.Support.V7.Widget;
using Android.Widget;

internal partial class ContactViewHolder : RecyclerView.ViewHolder
{
	public TextView nameText;

	private lu.telvevel.snetmobile.PYQBeneficiaryCardView iconView;

	public ContactViewHolder(Android.Views.View itemView) : base(itemView)
	{
		nameText = itemView.FindViewById<TextView>(Resource.Id.contact_name);
		iconView = itemView.FindViewById<lu.telvevel.snetmobile.PYQBeneficiaryCardView>(Resource.Id.contact_icon);
	}

	public void Bind(ShareContentModel contact)
	{
		nameText.Text = contact.Title;
		iconView.SetIcon(contact.Rank, contact.Title);
	}
}
