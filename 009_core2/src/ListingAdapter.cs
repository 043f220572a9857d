/*
 * Adapter that binds a list of selection entries to rows built from a given item layout. Each row
 * shows its label, its icon when icons are on, and an optional padding.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using lu.telvevel.snetmobile;
using Android.App;
using Android.Widget;

internal partial class ListingAdapter : BaseAdapter
{
	private Activity activity;
	private readonly bool showIcons;
	private readonly int itemLayout;
	private Tuple<int, int, int, int> padding;
	private List<SelectionEntry> entries;

	public ListingAdapter(Activity pActivity, List<SelectionEntry> pEntries, bool pShowIcons, int pItemLayout, Tuple<int, int, int, int> pPadding)
	{
		activity = pActivity;
		entries = pEntries;
		showIcons = pShowIcons;
		itemLayout = pItemLayout;
		padding = pPadding;
	}

	/// <summary>
	/// Each row shows its entry's label, and its icon when icons are on.
	/// </summary>
	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		// A recycled row is rebound. Label and icon visibility are set on every bind, so they do
		// not carry over from its earlier entry.
		View row = convertView ?? activity.LayoutInflater.Inflate(itemLayout, parent, false);
		SelectionEntry entry = entries[position];
		row.FindViewById<TextView>(Resource.Id.entry_label).Text = entry.Label;
		ImageView icon = row.FindViewById<ImageView>(Resource.Id.entry_icon);
		icon.Visibility = showIcons ? ViewStates.Visible : ViewStates.Gone;
		if (showIcons)
			icon.SetImageResource(entry.IconRes);
		// The tuple items go to SetPadding as left, top, right and bottom, in pixels. Without a
		// tuple, the layout's own padding stays.
		if (padding != null)
			row.SetPadding(padding.Item1, padding.Item2, padding.Item3, padding.Item4);
		return row;
	}

	public override int Count
	{
		get
		{
			// A null list counts as empty, so no rows are requested.
			if (entries == null)
			{
				return 0;
			}
			return entries.Count;
		}
	}

	public override Java.Lang.Object GetItem(int position)
	{
		return null;
	}

	public override long GetItemId(int position)
	{
		// Ids are the entries' own ids, not positions, so item click ids carry them.
		return entries[position].Id;
	}
}
