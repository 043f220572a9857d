/*
 * Shows NamedItem rows through ChatViewHolder and ShareContentModel contacts through
 * ContactViewHolder. A contact row stores its position in its view's Tag, and a click reads the
 * item back from Items. The contact then goes to one of the two constructor callbacks, chosen by
 * how many entries its Tags hold. SetItems only swaps the list, so the caller must call
 * NotifyDataSetChanged afterwards.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;

internal partial class ContactListAdapter : RecyclerView.Adapter
{
	private readonly Activity Activity;
	protected Action<ShareContentModel> itemClickHandler;

	protected Action<ShareContentModel, int> LongClickHandler { get; private set; }

	protected List<ListItem> Items { get; private set; }

	protected View HeaderView { get; private set; }

	public ContactListAdapter(Activity activity, List<ListItem> items, Action<ShareContentModel> itemClickHandler, Action<ShareContentModel, int> longClickHandler)
	{
		Activity = activity;
		Items = items;
		this.itemClickHandler = itemClickHandler;
		LongClickHandler = longClickHandler;
	}

	public void SetItems(List<ListItem> items)
	{
		Items = items;
	}

	public override int ItemCount
	{
		get { return Items.Count; }
	}

	public override long GetItemId(int position)
	{
		return position;
	}

	public override int GetItemViewType(int position)
	{
		if (Items[position] is NamedItem)
		{
			return 0;
		}
		else if (Items[position] is ShareContentModel)
		{
			return 1;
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
				return new ContactViewHolder(LayoutInflater.From(parent.Context)
														   .Inflate(Resource.Layout.contact_list_item, parent, false));
			default:
				return null;
		}
	}

	public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
	{
		switch (holder)
		{
			case ChatViewHolder chat:
				chat.Bind((NamedItem)Items[position]);
				break;
			case ContactViewHolder contact:
				contact.Bind((ShareContentModel)Items[position]);
				// OnRowSelect uses this position to find the contact in the current Items.
				contact.ItemView.Tag = position;
				contact.ItemView.Click += OnRowSelect;
				break;
		}
	}

	private void OnRowSelect(object sender, EventArgs e)
	{
		var item = (int)(sender as View).Tag;

		if (Items[item] is ShareContentModel data)
		{
			// A contact with two numbers in Tags goes to itemClickHandler, which ContactPickerPage
			// uses to offer a choice. A contact with one number goes straight to LongClickHandler
			// with index 0.
			if (data.Tags.Count > 1)
			{
				itemClickHandler?.Invoke(data);
			}
			else
			{
				LongClickHandler?.Invoke(data, 0);
			}
		}
	}
}
