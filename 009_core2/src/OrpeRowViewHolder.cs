using Android.Widget;

/// <summary>
/// Caches the row's views so an adapter can fill them without repeated lookups.
/// </summary>
internal class OrpeRowViewHolder : Java.Lang.Object
{
	public TextView Title;
	public TextView Subtitle;
	public TextView Amount;
	public TextView Status;
}
