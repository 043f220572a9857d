/*
 * Bundles references to title, subtitle, amount and icon views.
 */
using Android.Widget;

class ItemViewHolder : Java.Lang.Object
{
	public TextView Title;
	public TextView Subtitle;
	public TextView Amount;
	public ImageView Icon;
}
