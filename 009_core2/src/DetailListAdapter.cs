/*
 * Recycler adapter for a detail list of empty, header, product card, content and placeholder rows.
 * GetItemViewType picks a code from 0 to 4 by the item's type, OnCreateViewHolder inflates the
 * matching layout, and OnBindViewHolder dispatches on the holder's view type to one bind method
 * per kind. Card rows keep their bound product in the holder, and a tap on the card container
 * calls that product's OnSelect with its Id. SetItems swaps the whole list and rebinds everything.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Runtime;
using Android.Support.Constraints;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;
using Com.Facebook.Shimmer;
using Com.Airbnb.Lottie;
using static Android.Support.V7.Widget.RecyclerView;
using AA = Android.Animation;
using core2;

internal partial class DetailListAdapter : Adapter
{
    private List<ListItem> items;
    private readonly Action footerAction;

    public DetailListAdapter(List<ListItem> initialItems, Action onFooter)
    {
        items = initialItems;
        footerAction = onFooter;
    }

    public override int ItemCount => items.Count;

    public void SetItems(List<ListItem> newItems)
    {
        items = newItems;
        NotifyDataSetChanged();
    }

    /// <summary>
    /// Type tests used by GetItemViewType; each reads the item at the given position, so the
    /// position must lie inside the current list.
    /// </summary>
    private bool IsEmpty(int position) => items[position] is EmptyItem;
    private bool IsHeader(int position) => items[position] is HeaderItem;
    private bool IsCard(int position) => items[position] is ProductCardWrapperItem;
    private bool IsContent(int position) => items[position] is ContentItem;
    private bool IsPlaceholder(int position) => items[position] is PlaceholderItem;

	/// <summary>
	/// These codes must agree with the cases in OnCreateViewHolder and OnBindViewHolder; an item of
	/// no listed type gets -1 and no holder.
	/// </summary>
	public override int GetItemViewType(int position)
	{
        if (IsEmpty(position)) return 0;
        if (IsHeader(position)) return 1;
        if (IsCard(position)) return 2;
        if (IsContent(position)) return 3;
        if (IsPlaceholder(position)) return 4;
        return -1;
    }

    public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		switch (viewType)
		{
            case 0: return new EmptyViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.consent_footer_item, parent, false));
            case 1: return new TitleIconHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.detail_list_adapter_3, parent, false));
            case 2: return new DetailItemHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.detail_list_adapter_4, parent, false));
            case 3: return new SingleTextItemHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.detail_list_adapter_2, parent, false));
            case 4: return new TitleViewHolder2(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.detail_list_adapter, parent, false));
            default: return null;
		}
	}

	public override void OnBindViewHolder(ViewHolder holder, int position)
	{
		// Switches on the holder's view type, not on the item; empty rows (type 0) have nothing to
		// bind and keep their layout as inflated.
		switch (holder.ItemViewType)
		{
            case 1: BindHeader(holder, position); break;
            case 2: BindCard(holder, position); break;
            case 3: BindContent(holder, position); break;
            case 4: BindPlaceholder(holder, position); break;
		}
	}

    /// <summary>
    /// A card row shows the product's name, description, price and status; a tap selects the product.
    /// </summary>
    private void BindCard(ViewHolder holder, int position)
    {
        DetailItemHolder card = (DetailItemHolder)holder;
        ProductCardDataItem item = (items[position] as ProductCardWrapperItem).Card;
        card.Title.Text = item.Name;
        card.Subtitle.Text = item.Description;
        card.Amount.Text = item.Price;
        card.Caption.Text = item.Brand;
        card.Value.Text = item.Status;
        // The handler reads Item at tap time, so the holder can be rebound to another product
        // without subscribing again; detaching first keeps a single subscription on a recycled
        // row.
        card.Container.Click -= card.OnContainerClick;
        card.Item = item;
        card.Container.Click += card.OnContainerClick;
    }

    private void BindHeader(ViewHolder holder, int position) => (holder as TitleIconHolder).Title.Text = (items[position] as HeaderItem).Header;
    /// <summary>
    /// Content rows ignore their item, and all of them show the same translated string-table text.
    /// </summary>
    private void BindContent(ViewHolder holder, int position) => (holder as SingleTextItemHolder).Label.Text = TranslationExtensions.Translate(StringTable.GetString(123469), Dict.Main);
    private void BindPlaceholder(ViewHolder holder, int position) => (holder as TitleViewHolder2).title.Text = (items[position] as PlaceholderItem).Placeholder;

    /// <summary>
    /// Calls the footer callback supplied to the constructor.
    /// </summary>
    private void OnFooterClick(object sender, EventArgs e)
    {
        footerAction();
    }

	/// <summary>
	/// Header row holder; the adapter fills only Title, from the item's header text.
	/// </summary>
	internal class TitleIconHolder : ViewHolder
	{
		public TextView Title;
		public ImageView Icon;

		public TitleIconHolder(View view) : base(view)
		{
			Title = view.FindViewById<TextView>(Resource.Id.detail_list_adapter_view_1);
            Icon = view.FindViewById<ImageView>(Resource.Id.detail_list_adapter_view_2);
		}
	}

	/// <summary>
	/// Holder for content rows, whose single label gets the fixed translated text.
	/// </summary>
	internal class SingleTextItemHolder : ViewHolder
	{
		public TextView Label;

		public SingleTextItemHolder(View view) : base(view)
		{
			Label = view.FindViewById<TextView>(Resource.Id.label);
		}
	}

	internal partial class DetailItemHolder : ViewHolder
	{
		public TextView Title;
		public TextView Subtitle;
		public TextView Amount;
		public ImageView Icon;
		public TextView Caption;
		public TextView Value;
		public ConstraintLayout Container;
		/// <summary>
		/// The product bound most recently, set by BindCard and read when the container is tapped.
		/// </summary>
		public ProductCardDataItem Item;

		public DetailItemHolder(View view) : base(view)
		{
			Title = view.FindViewById<TextView>(Resource.Id.title_label);
			Subtitle = view.FindViewById<TextView>(Resource.Id.subtitle_label);
			Amount = view.FindViewById<TextView>(Resource.Id.amount_label);
			Icon = view.FindViewById<ImageView>(Resource.Id.icon);
			Caption = view.FindViewById<TextView>(Resource.Id.caption_label);
			Value = view.FindViewById<TextView>(Resource.Id.value_label);
			Container = view.FindViewById<ConstraintLayout>(Resource.Id.container);
		}

		internal void OnContainerClick(object sender, EventArgs e)
		{
			// If no product is bound or it has no OnSelect callback, the tap does nothing.
			Item?.OnSelect?.Invoke(Item.Id);
		}
	}
}
