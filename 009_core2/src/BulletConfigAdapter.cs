/*
 * Lists bullet configurations as cells with an image and a label, and supports reordering by
 * swapping two cells. The cell at the mobile position is drawn invisible. Each swap moves that
 * position to the cell's new index and reports the whole new order to the callback.
 */
using System;
using System.Collections.Generic;

using Android.Views;
using Android.App;
using Android.Widget;
using Android.Graphics;
using Android.Support.V4.Content;

using core2;

sealed class BulletConfigAdapter : BaseAdapter, IMobileCellReorder
{
	List<bulletConfiguration> mList;
	/// <summary>
	/// Starts at -1, which matches no index, so no cell is hidden until the first swap.
	/// </summary>
	int mobileCellPosition;

	/// <summary>
	/// Receives the full reordered list after each swap; when it is null, swaps still happen but
	/// nothing is reported.
	/// </summary>
	Action<List<bulletConfiguration>> onTabWasClicked;
	Activity mParent;

	public BulletConfigAdapter(Activity parent, List<bulletConfiguration> items, Action<List<bulletConfiguration>> onTabWasClicked)
	{
		mParent = parent;
		mList = items;
		this.onTabWasClicked = onTabWasClicked;
		mobileCellPosition = -1;
	}

	/// <summary>
	/// The moved cell takes the other's place and the new order is reported.
	/// </summary>
	public void SwapItems(int from, int to)
	{
		// Example: with [A, B, C], SwapItems(0, 2) gives [C, B, A] and hides position 2, where A
		// now sits.
		var moved = mList[from];
		mList[from] = mList[to];
		mList[to] = moved;
		mMobileCellPosition = to;
		NotifyDataSetChanged();
		onTabWasClicked?.Invoke(mList);
	}

	public List<bulletConfiguration> Items
	{
		get
		{
			return mList;
		}
		set
		{
			mList = value;
		}
	}

	public int mMobileCellPosition
	{
		get
		{
			return mobileCellPosition;
		}
		set
		{
			mobileCellPosition = value;
		}
	}

	public override Java.Lang.Object GetItem(int position)
	{
		// Items are not exposed through the Java adapter; callers read them through Items by
		// position.
		return null;
	}

	public override long GetItemId(int position)
	{
		return position;
	}

	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		View pushCellView = convertView;
		if (pushCellView == null)
		{
			pushCellView = mParent.LayoutInflater.Inflate(Resource.Layout.item_push_cell, parent, false);
		}

		ImageView pushImageView = pushCellView.FindViewById<ImageView>(Resource.Id.push_cell_image);
		// GetIdentifier returns 0 when no drawable has that name, and the image is then cleared
		// instead of failing.
		int pushImageID = mParent.Resources.GetIdentifier(Items[position].imageFile, "drawable", mParent.PackageName);
		pushImageView.SetImageDrawable(pushImageID == 0 ? null : ContextCompat.GetDrawable(mParent, pushImageID));
		pushImageView.SetColorFilter(new Color(ContextCompat.GetColor(mParent, Resource.Color.ic_karry_grey)));

		pushCellView.FindViewById<TextView>(Resource.Id.push_cell_text).Text = this.Items[position].label;

		pushCellView.Visibility = mMobileCellPosition == position ? ViewStates.Invisible : ViewStates.Visible;
		// A recycled convertView keeps whatever offset it last had, so the offset is reset to 0
		// before reuse.
		pushCellView.TranslationY = 0;
		return pushCellView;

	}

	public override int Count
	{
		get
		{
			return this.Items.Count;
		}
	}
}
