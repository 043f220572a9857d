/*
 * Recycler view holders that each look up their child views by id once, when the holder is made,
 * so binding code sets text and images through the fields. Each holder fits one row layout through
 * the ids it searches for. Any field is null when the inflated layout lacks its id.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;

internal class GridViewHolder : RecyclerView.ViewHolder
{
    public GridView gridView;

    public GridViewHolder(View itemView) : base(itemView)
    {
        // Null if the row has no grid_view.
        gridView = itemView.FindViewById<GridView>(Resource.Id.grid_view);
    }
}

internal class LabelViewHolder2 : RecyclerView.ViewHolder
{
    public TextView label;

    public LabelViewHolder2(View itemView) : base(itemView)
    {
        label = itemView.FindViewById<TextView>(Resource.Id.footnote_label);
    }
}

internal class TitleViewHolder2 : RecyclerView.ViewHolder
{
    public TextView title;

    public TitleViewHolder2(View itemView) : base(itemView)
    {
        title = itemView.FindViewById<TextView>(Resource.Id.titleTextView);
    }
}

internal class TitleIconViewHolder : RecyclerView.ViewHolder
{
    public TextView title;
    public ImageView icon;

    public TitleIconViewHolder(View itemView) : base(itemView)
    {
        title = itemView.FindViewById<TextView>(Resource.Id.titleTextView);
        // Title and icon are looked up separately; either may be null.
        icon = itemView.FindViewById<ImageView>(Resource.Id.title_icon);
    }
}

internal class CaptionViewHolder : RecyclerView.ViewHolder
{
    public TextView caption;

    public CaptionViewHolder(View itemView) : base(itemView)
    {
        caption = itemView.FindViewById<TextView>(Resource.Id.label_text_2);
    }
}

internal class ItemViewHolder3 : RecyclerView.ViewHolder
{
    public TextView title;
    public ImageView icon;

    public ItemViewHolder3(View itemView) : base(itemView)
    {
        title = itemView.FindViewById<TextView>(Resource.Id.cell_text);
        // AbstractItemSelectAdapter creates this holder and casts to it; the icon carries the
        // selection background.
        icon = itemView.FindViewById<ImageView>(Resource.Id.availableStatusImageView);
    }
}
