/*
 * Base for a modal single-choice list. The screen fragment holds the items, the current selection
 * and a selection callback. The adapter draws each item as a text row, marked activated when it
 * equals the selection. Subclasses create the adapter in their constructor, because PrepareView
 * hands it to the list view. Subclasses also attach Listview_ItemClick. A click updates both the
 * screen's selection and the adapter's selection, redraws the rows and reports the new value.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.Constraints;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using core2;

[PrimaryLayout(0, 0, 0, 0)]
[SecondaryLayout(0, 0, 0, 0)]
abstract partial class ChoiceScreenBase<D> : ScreenFragment
{
	protected List<D> items;
	protected ListView listView;

	// Data
	// =========================================================================

	protected D selected;
	protected ChoiceAdapterBase<D> adapter;

	protected Action<D> selectionChanged;

	protected override int Layout => Resource.Layout.date_spinner_modal_fragment;

	protected ChoiceScreenBase(Action closeCallback, Action<D> selectionChanged, List<D> items, D selected) : base(closeCallback)
	{
		this.selectionChanged = selectionChanged;
		this.items = items;
		this.selected = selected;
	}

	protected override void CreateNavigationEvent()
	{
	}

	protected override void PrepareView(LayoutInflater inflater, View v)
	{
		base.PrepareView(inflater, v);
		listView = v.FindViewById<ListView>(Resource.Id.choice_list);
		listView.Adapter = adapter;
	}

	/// <summary>
	/// The clicked value becomes the selection and is passed on at once.
	/// </summary>
	protected void Listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
	{
		// e.Position indexes items directly, because the adapter draws exactly one row per item in
		// the same order.
		selected = items[e.Position];
		// The adapter keeps its own selection, so it must be set here as well.
		// NotifyDataSetChanged makes GetView recompute each row's Activated state.
		adapter.selectedItem = selected;
		adapter.NotifyDataSetChanged();
		selectionChanged?.Invoke(selected);
	}

	private void Save_Click (object sender, EventArgs e)
	{
		CloseCallback?.Invoke();
	}
}

abstract partial class ChoiceAdapterBase<D> : BaseAdapter
{
	// Data
	// =========================================================================

	// This is the data set that is used for this ViewAdapter
	protected List<D> items;
	public D selectedItem;
	protected Activity activity;

	// Properties
	// =========================================================================

	public override int Count
	{
		get
		{

			// A null list counts as empty, so the list shows no rows.
			return items == null ? 0 : items.Count;
		}
	}

	// Methods
	// =========================================================================

	protected ChoiceAdapterBase(Activity activity, List<D> items, D selectedItem)
	{
		this.activity = activity;
		this.items = items;
		this.selectedItem = selectedItem;
	}

	protected abstract string GetItemString(int position);

	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		// A recycled row is reused as it is; only its text and activated state are reset below.
		View row = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
		row.FindViewById<TextView>(Resource.Id.bodyText).Text = GetItemString(position);
		// Uses the default equality for D. For example, with items [1, 2, 3] and selectedItem 2,
		// only the row at position 1 is activated.
		row.Activated = EqualityComparer<D>.Default.Equals(items[position], selectedItem);
		return row;
	}

	public override Java.Lang.Object GetItem(int position)
	{
		// No item object is returned; the selection is read from items by position instead.
		return null;
	}

	public override long GetItemId(int position)
	{
		// The position doubles as the row id.
		return position;
	}
}
