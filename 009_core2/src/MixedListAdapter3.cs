/*
 * Binds NamedItem, TripleKeyItem and ImageActionData entries to three row layouts, each with its
 * own holder. TripleKeyItem rows show their Description, and a click toggles the row's selector
 * before calling the row handler. ImageActionData rows run their own item's OnSelected through a
 * ClickRelay that captures that item, so no position lookup is needed. Items of any other type get
 * view type -1 and a null holder.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;

internal sealed partial class MixedListAdapter3 : RecyclerView.Adapter
{
	private readonly Android.App.Activity activity;
	public List<ListItem> Items;
	private View headerView;
	private Action rowSelectedHandler;
	private Action<TripleKeyItem> primaryItemHandler;
	private Action<TripleKeyItem> secondaryItemHandler;

	public override int ItemCount
	{
		get { return Items.Count; }
	}

	/// <summary>
	/// The type checks run in order, so an item that is a NamedItem maps to 0 even if it also
	/// matches a later type.
	/// </summary>
	public override int GetItemViewType(int position)
	{
		if (Items[position] is NamedItem)
		{
			return 0;
		}

		if (Items[position] is TripleKeyItem)
		{
			return 1;
		}

		if (Items[position] is ImageActionData)
		{
			return 2;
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
				return new AvatarViewHolder(LayoutInflater.From(parent.Context)
														  .Inflate(Resource.Layout.mixed_list_adapter3_item_2, parent, false));
			case 2:
				return new IconLabelViewHolder(LayoutInflater.From(parent.Context)
															 .Inflate(Resource.Layout.mixed_list_adapter3_item_3, parent, false));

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
			case AvatarViewHolder avatar:
				avatar.TopText.Text = ((TripleKeyItem)Items[position]).Description;
				avatar.ItemView.Click += OnRowSelect;
				break;
			case IconLabelViewHolder iconLabel:
				ImageActionData data = (ImageActionData)Items[position];
				iconLabel.Label.Text = data.Label;
				iconLabel.ItemView.Click += new ClickRelay { owner = data }.Relay;
				break;
		}
	}

	private void OnRowSelect(object sender, EventArgs e)
	{
		var view = (View)sender;

		View check = view.FindViewById(Resource.Id.categorization_selector);
		if (check != null)
		{
			// Flipping Selected makes a second click clear the mark. The handler runs even when
			// the row has no selector.
			check.Selected = !check.Selected;
		}

		rowSelectedHandler?.Invoke();
	}

	/// <summary>
	/// Each bound ImageActionData row gets its own relay, so the click reaches that item's
	/// OnSelected action.
	/// </summary>
	private sealed class ClickRelay
	{
		public ImageActionData owner;

		internal void Relay(object sender, EventArgs e)
		{
			owner.OnSelected.Invoke();
		}
	}
}
