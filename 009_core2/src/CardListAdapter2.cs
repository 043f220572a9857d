/*
 * Recycler adapter that renders a mixed list of ListItem subclasses, each with its own row layout
 * and holder. GetItemViewType maps the item's runtime type to a code from 0 to 13,
 * OnCreateViewHolder maps that code to a layout and holder, and OnBindViewHolder casts the holder
 * back to the matching type and copies the item's texts into it. Tappable rows store their
 * position in the view's Tag, and the click handlers read it back to find the item and call that
 * item's own callback. SetItems replaces the list as a whole and asks for a full rebind.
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
using Android.Animation;

internal class CardListAdapter2 : Adapter
{
	private readonly Context context;
	private List<ListItem> items;
	private readonly bool flag;
	/// <summary>
	/// Callback that receives the id and card when a product card is chosen through the selection
	/// handler; nothing is called while it is unset.
	/// </summary>
	private Action<core2.ID, ListItem> itemSelected;
	/// <summary>
	/// Set by the action and selection handlers before they call their callbacks, and can also be
	/// set from outside.
	/// </summary>
	private ProductCardDataItem selectedItem;
	public Action<core2.ID, ListItem> ItemSelected { get => itemSelected; set => itemSelected = value; }
	public ProductCardDataItem SelectedItem { get => selectedItem; set => selectedItem = value; }
	public override int ItemCount => items.Count;

	/// <summary>
	/// Replaces the whole list and requests a full rebind, since no per-row change information is
	/// available.
	/// </summary>
	public void SetItems(List<ListItem> newItems)
	{
		items = newItems;
		NotifyDataSetChanged();
	}

	/// <summary>
	/// Checks run top to bottom and the first matching type wins; an item of none of these types
	/// yields -1, for which OnCreateViewHolder returns null. For example, a SeparatorItem gives 7
	/// and gets the separator row layout.
	/// </summary>
	public override int GetItemViewType(int position)
	{
		if (items[position] as CommandItem != null)
			return 0;

		if (items[position] as ProductTypeItem != null)
			return 1;

		if (items[position] as IdActionItem != null)
			return 2;

		if (items[position] is SubtitleItem)
			return 3;

		if (items[position] is FlaggedTextItem)
			return 4;

		if (items[position] is RequestHistoryItem)
			return 5;

		if (items[position] is EmptyItem)
			return 6;

		if (items[position] is SeparatorItem)
			return 7;

		if (items[position] is ProductCardDataItem)
			return 8;

		if (items[position] is IdSelectItem)
			return 9;

		if (items[position] is ImageItem2)
			return 10;

		if (items[position] is TitleItem)
			return 11;

		if (items[position] is LabelItem)
			return 12;

		if (items[position] is TitledTextElement)
			return 13;

		return -1;
	}

	/// <summary>
	/// Each code from GetItemViewType selects one layout and holder type; the bind step casts to
	/// exactly these holder types, so a change here must be matched there.
	/// </summary>
	public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		switch (viewType)
		{
			case 0:
				return new ImageTextHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_command_row, parent, false));

			case 1:
				return new IconRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_product_type_row, parent, false));

			case 2:
				return new TwoTextHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_id_action_row, parent, false));

			case 3:
				return new TextHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_subtitle_row, parent, false));

			case 4:
				return new TextDividerHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_flagged_text_row, parent, false));

			case 5:
				return new IconDetailRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_request_history_row, parent, false));

			case 6:
				return new EmptyViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.consent_footer_item, parent, false));

			case 7:
				return new EmptyHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_separator_row, parent, false));

			case 8:
				return new RichRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_product_card_row, parent, false));

			case 9:
				return new TitleOnlyHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_id_select_row, parent, false));

			case 10:
				return new AvatarTextHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_image_row, parent, false));

			case 11:
				return new SingleTextHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_title_row, parent, false));

			case 12:
				return new RelativeRowHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_list_label_row, parent, false));

			case 13:
				return new SimpleTextViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.gu_3, parent, false));

			default:
				return null;
		}
	}

	/// <summary>
	/// Each row shows its item's texts; the tapped view's Tag holds the position for the click
	/// handlers.
	/// </summary>
	public override void OnBindViewHolder(ViewHolder holder, int position)
	{
		// Stored on every bind because recycled views move between positions; the click handlers
		// read this value to find the item that was tapped.
		holder.ItemView.Tag = position;
		// Rows for EmptyItem and SeparatorItem have no case and show only their inflated layout.
		switch (items[position])
		{
			case CommandItem command:
				((ImageTextHolder)holder).Title.Text = command.Title;
				Rebind(holder.ItemView, OnCommandClick);
				break;
			case ProductTypeItem productType:
				((IconRowHolder)holder).TitleLabel.Text = productType.Name;
				((IconRowHolder)holder).SubtitleLabel.Text = productType.Description;
				break;
			case IdActionItem idAction:
				((TwoTextHolder)holder).Title.Text = idAction.Title;
				((TwoTextHolder)holder).Subtitle.Text = idAction.Subtitle;
				Rebind(holder.ItemView, OnIdActionClick);
				break;
			case SubtitleItem subtitle:
				((TextHolder)holder).Label.Text = subtitle.Caption;
				break;
			case FlaggedTextItem flagged:
				((TextDividerHolder)holder).Label.Text = flagged.Text;
				break;
			case RequestHistoryItem request:
				((IconDetailRowHolder)holder).TitleLabel.Text = request.Reference;
				((IconDetailRowHolder)holder).SubtitleLabel.Text = request.Date;
				((IconDetailRowHolder)holder).ValueLabel.Text = request.Status;
				break;
			case ProductCardDataItem card:
				((RichRowHolder)holder).TitleLabel.Text = card.Name;
				((RichRowHolder)holder).SubtitleLabel.Text = card.Description;
				((RichRowHolder)holder).AmountLabel.Text = card.Price;
				Rebind(holder.ItemView, OnProductCardClick);
				break;
			case IdSelectItem idSelect:
				((TitleOnlyHolder)holder).TitleLabel.Text = idSelect.Description;
				Rebind(holder.ItemView, OnIdSelectClick);
				break;
			case ImageItem2 image:
				((AvatarTextHolder)holder).Name.Text = image.Description;
				Rebind(holder.ItemView, OnImageClick);
				break;
			case TitleItem title:
				((SingleTextHolder)holder).Label.Text = title.Caption;
				break;
			case LabelItem label:
				((RelativeRowHolder)holder).Label.Text = label.Text;
				break;
			case TitledTextElement titled:
				((SimpleTextViewHolder)holder).label.Text = titled.Text;
				break;
		}
	}

	/// <summary>
	/// Removing before adding keeps exactly one subscription of this handler even when the same
	/// view is bound many times as it is recycled; removing a handler that was never added has no
	/// effect.
	/// </summary>
	private static void Rebind(View view, EventHandler handler)
	{
		view.Click -= handler;
		view.Click += handler;
	}

	/// <summary>
	/// Looks up the card at the tapped row's stored position and passes its Id to the card's
	/// OnSelect callback, if one is set.
	/// </summary>
	private void OnProductCardClick(object sender, EventArgs e)
	{
		int position = (int)(sender as View).Tag;
		ProductCardDataItem item = items[position] as ProductCardDataItem;
		if (item.OnSelect != null)
			item.OnSelect(item.Id);
	}

	/// <summary>
	/// Records the card as SelectedItem, then calls OnSelectWithItem with its id, the card and its
	/// Brand; a non-card item at that position is ignored.
	/// </summary>
	private void OnProductCardActionClick(object sender, EventArgs e)
	{
		int position = (int)(sender as View).Tag;
		ProductCardDataItem item = items[position] as ProductCardDataItem;
		if (item == null)
			return;
		SelectedItem = item;
		if (item.OnSelectWithItem != null)
			item.OnSelectWithItem(item.Id, item, item.Brand);
	}

	/// <summary>
	/// Runs the image item's OnTap callback if it is set; the callback receives no arguments.
	/// </summary>
	private void OnImageClick(object sender, EventArgs e)
	{
		int position = (int)(sender as View).Tag;
		ImageItem2 item = items[position] as ImageItem2;
		if (item.OnTap != null)
			item.OnTap();
	}

	/// <summary>
	/// Uses the same lookup as the action handler, but reports through the adapter-level
	/// ItemSelected callback with the id and card instead of the card's own callback.
	/// </summary>
	private void OnProductCardSelectClick(object sender, EventArgs e)
	{
		int position = (int)(sender as View).Tag;
		ProductCardDataItem item = items[position] as ProductCardDataItem;
		if (item == null)
			return;
		SelectedItem = item;
		if (ItemSelected != null)
			ItemSelected(item.Id, item);
	}

	private void OnIdActionClick(object sender, EventArgs e)
	{
		int position = (int)(sender as View).Tag;
		IdActionItem item = items[position] as IdActionItem;
		if (item.OnSelect != null)
			item.OnSelect(item.Id);
	}

	/// <summary>
	/// Command rows call the item's OnCommand with no arguments.
	/// </summary>
	private void OnCommandClick(object sender, EventArgs e)
	{
		int position = (int)(sender as View).Tag;
		CommandItem item = items[position] as CommandItem;
		if (item.OnCommand != null)
			item.OnCommand();
	}

	/// <summary>
	/// Id-select rows pass the item's Id to its OnSelect, the same way id-action rows do.
	/// </summary>
	private void OnIdSelectClick(object sender, EventArgs e)
	{
		int position = (int)(sender as View).Tag;
		IdSelectItem item = items[position] as IdSelectItem;
		if (item.OnSelect != null)
			item.OnSelect(item.Id);
	}
}

/// <summary>
/// Holder for command rows; the adapter fills only Title.
/// </summary>
internal class ImageTextHolder : ViewHolder
{
	public ImageView Icon;
	public TextView Title;

	public ImageTextHolder(View view) : base(view)
	{
		Icon = view.FindViewById<ImageView>(Resource.Id.command_icon);
		Title = view.FindViewById<TextView>(Resource.Id.command_title);
	}
}

internal class TwoTextHolder : ViewHolder
{
	public TextView Title;
	public TextView Subtitle;

	public TwoTextHolder(View view) : base(view)
	{
		Title = view.FindViewById<TextView>(Resource.Id.id_action_title);
		Subtitle = view.FindViewById<TextView>(Resource.Id.id_action_subtitle);
	}
}

internal class TextHolder : ViewHolder
{
	public TextView Label;

	public TextHolder(View view) : base(view)
	{
		Label = view.FindViewById<TextView>(Resource.Id.row_text);
	}
}

/// <summary>
/// Holder for flagged text rows; the adapter sets only Label.
/// </summary>
internal class TextDividerHolder : ViewHolder
{
	public TextView Label;
	public View Divider;

	public TextDividerHolder(View view) : base(view)
	{
		Label = view.FindViewById<TextView>(Resource.Id.row_text);
		Divider = view.FindViewById(Resource.Id.row_divider);
	}
}

/// <summary>
/// Separator rows need no child views, so this holder only wraps the inflated row.
/// </summary>
internal class EmptyHolder : ViewHolder
{
	public EmptyHolder(View view) : base(view) { }
}

internal class AvatarTextHolder : ViewHolder
{
	public ImageView Avatar;
	public TextView Name;

	public AvatarTextHolder(View view) : base(view)
	{
		Avatar = view.FindViewById<ImageView>(Resource.Id.avatar_image);
		Name = view.FindViewById<TextView>(Resource.Id.avatar_name);
	}
}

internal class SingleTextHolder : ViewHolder
{
	public TextView Label;

	public SingleTextHolder(View view) : base(view)
	{
		Label = view.FindViewById<TextView>(Resource.Id.single_text_label);
	}
}
