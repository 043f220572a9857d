/*
 * Holds one mail row's views and the key of the mail it shows.
 */
using Android.Widget;

internal class MailItemViewHolder : Java.Lang.Object {
	public string mailId;
	public TextView subjectText;
	public TextView senderText;
	public TextView dateText;
	public ImageView statusIcon;
}
