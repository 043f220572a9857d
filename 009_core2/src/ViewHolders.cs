/*
 * Declares RecyclerView view holders that look up their label, title, detail, subtitle and badge
 * views once, when constructed, so binding code can reach them without repeated searches. Some
 * find views by fixed numeric IDs and others by named resource IDs. The empty, extended-label and
 * content holders add nothing to their bases.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

internal class EmptyViewHolder : RecyclerView.ViewHolder
{
	public EmptyViewHolder(View itemView)
		: base(itemView)
	{
	}
}

internal class LabelViewHolder : RecyclerView.ViewHolder
{
	public TextView Label;

	public LabelViewHolder(View itemView)
		: base(itemView)
	{
		// If the item view has no view with this ID, FindViewById returns null and Label stays
		// null.
		Label = itemView.FindViewById<TextView>(2131298594);
	}
}

internal class ExtendedLabelViewHolder : LabelViewHolder
{
	public ExtendedLabelViewHolder(View itemView)
		: base(itemView)
	{
	}
}

internal class ContentViewHolder : InputRowHolder
{
	public ContentViewHolder(View itemView)
		: base(itemView)
	{
	}
}

internal class TitleViewHolder : RecyclerView.ViewHolder
{
	public TextView Title;

	public TitleViewHolder(View itemView)
		: base(itemView)
	{
		// Unlike the label holder, this one finds its view by a named resource ID.
		Title = itemView.FindViewById<TextView>(Resource.Id.title_view_holder_title);
	}
}

internal class DetailViewHolder : TitleValueRowHolder
{
	public TextView Detail;

	public DetailViewHolder(View itemView)
		: base(itemView)
	{
		Detail = itemView.FindViewById<TextView>(2131298587);
	}
}

internal class IconLabelDetailViewHolder : IconLabelViewHolder
{
	public TextView Subtitle;

	public ImageView Badge;

	public IconLabelDetailViewHolder(View itemView)
		: base(itemView)
	{
		Subtitle = itemView.FindViewById<TextView>(2131298592);
		// Subtitle and Badge are found after the base constructor has set up its own views.
		Badge = itemView.FindViewById<ImageView>(2131297231);
	}
}
