/*
 * Recycler adapter for a section list with empty, flagged and image rows. Image items split into
 * two view types by Rank, so ranked and unranked ones get different layouts but share one holder
 * type. Every row stores its position in its Tag and reports it through itemClicked when tapped,
 * empty rows included.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Runtime;
using Android.Support.Constraints;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;
using Android.Support.V4.Widget;
using static Android.Support.V7.Widget.RecyclerView;
using core2;

internal partial class SectionAdapter : Adapter
{
    private readonly Context context;
    private List<ListItem> items;
    private Action<int> itemClicked;
    public override int ItemCount => items.Count;

    public void SetItems(List<ListItem> newItems)
    {
        items = newItems;
        NotifyDataSetChanged();
    }

    /// <summary>
    /// Order matters here: the Rank test must come before the plain ImageLabelItem test, or every
    /// image item would get code 4. For example, Rank 2 gives 3 and the ranked layout, while Rank 0
    /// gives 4.
    /// </summary>
    public override int GetItemViewType(int position)
    {
        if (items[position] as EmptyItem2 != null)
            return 1;

        if (items[position] as LabeledFlagItem != null)
            return 2;

        if (items[position] as ImageLabelItem != null && ((ImageLabelItem)items[position]).Rank != 0)
            return 3;

        if (items[position] is ImageLabelItem)
            return 4;

        return -1;
    }

    public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        switch (viewType)
        {
            case 1:
                return new EmptyViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.section_empty_row, parent, false));

            case 2:
                return new ThreeFieldHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.section_flag_row, parent, false));

            case 3:
                return new TitleImageHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.section_ranked_image_row, parent, false));

            case 4:
                return new TitleImageHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.section_image_row, parent, false));

            default:
                return null;
        }
    }

    public override void OnBindViewHolder(ViewHolder holder, int position)
    {
        // The click handler is attached for every view type, and detaching first stops a recycled
        // row from reporting one tap twice.
        holder.ItemView.Tag = position;
        holder.ItemView.Click -= OnItemClick;
        holder.ItemView.Click += OnItemClick;
        // Empty rows match neither branch and get only the click wiring.
        if (items[position] is LabeledFlagItem flag)
        {
            ThreeFieldHolder row = (ThreeFieldHolder)holder;
            row.Title.Text = flag.Rank;
            // Invisible keeps the flag image's space, so unflagged rows keep the same layout.
            row.Image.Visibility = flag.IsFlagged ? ViewStates.Visible : ViewStates.Invisible;
        }
        else if (items[position] is ImageLabelItem label)
        {
            TitleImageHolder row = (TitleImageHolder)holder;
            row.Title.Text = label.Text;
            // The item's Image value is resolved to a drawable id with the row's context before it
            // is set.
            row.Image.SetImageResource(lu.telvevel.snetmobile.SImagesUtils.GetIdentifier(label.Image, holder.ItemView.Context));
        }
    }

    private void OnItemClick(object sender, EventArgs e)
    {
        // Taps are dropped while no listener is set.
        if (itemClicked == null)
            return;

        itemClicked((int)(sender as View).Tag);
    }

	internal class TitleImageHolder : ViewHolder
	{
		public TextView Title;
		public ImageView Image;

		public TitleImageHolder(View view) : base(view)
		{
			Title = view.FindViewById<TextView>(Resource.Id.section_row_title);
			Image = view.FindViewById<ImageView>(Resource.Id.section_image);
		}
	}

	internal partial class ThreeFieldHolder : ViewHolder
	{
		public ImageView Image;
		public TextView Title;
		public TextView Subtitle;

		public ThreeFieldHolder(View view) : base(view)
		{
			Image = view.FindViewById<ImageView>(Resource.Id.section_image);
			Title = view.FindViewById<TextView>(Resource.Id.section_row_title);
			Subtitle = view.FindViewById<TextView>(Resource.Id.section_subtitle);
		}
	}
}
