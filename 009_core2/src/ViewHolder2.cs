/*
 * Java object holding a row's three text views and two image views.
 */
using Android.Widget;

internal class ViewHolder2 : Java.Lang.Object
{
	public TextView Title;
	public TextView Subtitle;
	public TextView Detail;
	public ImageView Icon;
	public ImageView Badge;

	public ViewHolder2()
	{
	}
}
