/*
 * Lists account entries in a RecyclerView for picking one. NamedItem rows are bound by
 * ChatViewHolder, and AmountEntry rows of three cell types show a title and formatted amount in an
 * AccountViewHolder. Each bound row keeps its position in its view's Tag. A click reads that
 * position back, marks the row's selector drawable and passes the entry to the callback given to
 * the constructor.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

internal sealed partial class AccountListAdapter3 : RecyclerView.Adapter
{
	private readonly Activity SDActivity;
	public List<ListItem> Items;
	private View VWHeader;
	private View VWServiceRegisteredHeader, _vServiceNotRegisteredHeader;
	private core2.AccountType AccountType;
	private Action<AmountEntry> OnHeaderClickedListener;
	private Action OnServiceCancelListener;
	private List<View> VWServiceList = new List<View>();

	public AccountListAdapter3(Activity pActivity, List<ListItem> pItems, Action<AmountEntry> pOnHeaderClicked)
	{
		SDActivity = pActivity;
		Items = pItems;
		OnHeaderClickedListener = pOnHeaderClicked;
	}

	public override int ItemCount
	{
		get { return Items.Count; }
	}

	public override long GetItemId(int position)
	{
		return position;
	}

	/// <summary>
	/// Returns 0 for NamedItem and 1 for an AmountEntry whose CellType is the default value,
	/// PYQPayAccountCell or PYQReceiveAccountCell. The three checks run in turn, each falling
	/// through when the cell type differs. Anything else gives -1, for which OnCreateViewHolder
	/// returns null.
	/// </summary>
	public override int GetItemViewType(int position)
	{
		if (Items[position] is NamedItem)
		{
			return 0;
		}

		if (Items[position] is AmountEntry bsa)
		{
			if (bsa.CellType == default(core2.CellTypes))
			{
				return 1;
			}
		}

		if (Items[position] is AmountEntry payEntry)
		{
			if (payEntry.CellType == core2.CellTypes.PYQPayAccountCell)
			{
				return 1;
			}
		}

		if (Items[position] is AmountEntry abz)
		{
			if (abz.CellType == core2.CellTypes.PYQReceiveAccountCell)
			{
				return 1;
			}
		}

		return -1;
	}

	public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		switch (viewType)
		{
			case 0:
				return new ChatViewHolder(LayoutInflater.From(parent.Context)
														.Inflate(Resource.Layout.mixed_list_adapter3_item, parent, false));
			case 1:
				return new AccountViewHolder(LayoutInflater.From(parent.Context)
														   .Inflate(Resource.Layout.message_list_adapter_item_2, parent, false));
			default:
				return null;
		}
	}

	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		// The Tag is set before the switch, so every holder type carries its position for
		// SelectRow to look up.
		holder.ItemView.Tag = position;
		switch (holder)
		{
			case ChatViewHolder chat:
				chat.Bind((NamedItem)Items[position]);
				break;
			case AccountViewHolder account:
				AmountEntry entry = (AmountEntry)Items[position];
				account.MainText.Text = entry.Title;
				account.Amount.Text = entry.Amount?.GetPretty();
				// Removing the handler before adding it keeps one subscription on a recycled view,
				// so one click runs OnRowSelect once.
				account.ItemView.Click -= OnRowSelect;
				account.ItemView.Click += OnRowSelect;
				break;
		}
	}

	private void SelectRow(View view)
	{
		// The as cast gives null when the tagged row is not an AmountEntry, and the click is then
		// ignored.
		AmountEntry entry = Items[(int)view.Tag] as AmountEntry;
		if (entry == null)
			return;
		view.FindViewById(Resource.Id.categorization_selector).SetBackgroundResource(Resource.Drawable.radio_selected);
		OnHeaderClickedListener?.Invoke(entry);
	}

	private void OnRowSelect(object sender, EventArgs e)
	{
		var view = (View)sender;

		// Rows whose layout lacks the selector view are skipped, so SelectRow can set its
		// background without a null check.
		if (view.FindViewById(Resource.Id.categorization_selector) != null)
		{
			SelectRow(view);
		}
	}
}
