/*
 * Lists credit card items as wallet rows, showing each wallet's name and last-used text. GetItem
 * returns null and every id is 0, so rows are identified only by their position. SetItems replaces
 * the list and asks the list view to redraw.
 */
using System.Collections.Generic;

using Android.App;
using Android.Widget;

internal partial class SimpleListAdapter : BaseAdapter {

	private readonly Activity mActivity;
	private List<CreditCardItem> mItems;

	private int LayoutResource {
		get { return Resource.Layout.wallet_card_row; }
	}

	public SimpleListAdapter(Activity activity, List<CreditCardItem> items) {
		mActivity = activity;
		mItems = items;
	}

	public override int Count => mItems.Count;

	public override Java.Lang.Object GetItem(int position) {
		return null;
	}

	public override long GetItemId(int position) {
		return 0L;
	}

	/// <summary>
	/// Rows are reused when the list hands one back; each shows the wallet name and when it was
	/// last used.
	/// </summary>
	public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent) {
		Android.Views.View view = convertView ?? mActivity.LayoutInflater.Inflate(LayoutResource, parent, false);
		view.FindViewById<TextView>(Resource.Id.wallet_name_label).Text = mItems[position].WalletName;
		view.FindViewById<TextView>(Resource.Id.wallet_last_used_label).Text = mItems[position].LastUsedText;
		return view;
	}
	public void SetItems(List<CreditCardItem> items) {
		mItems = items;
		NotifyDataSetChanged();
	}
}
