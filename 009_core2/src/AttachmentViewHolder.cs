/*
 * Caches an attachment row's label, thumbnail and remove-button views so the adapter can reuse
 * them through the row's Tag.
 */
using Android.Widget;

internal class AttachmentViewHolder : Java.Lang.Object {
	public TextView Label;
	public ImageView Thumbnail;
	public ImageView RemoveButton;
}
