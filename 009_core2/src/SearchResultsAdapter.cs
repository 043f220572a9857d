/*
 * Shows a list of searched securities, one row each with name, details and price. SetItems
 * replaces the list reference and redraws. A null or empty list shows no rows, and HasItems
 * reports false for both.
 */
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;
using System.Collections.Generic;

internal sealed class SearchResultsAdapter : BaseAdapter
{
	private List<SearchedSecurity> _securityItemList;
	private Android.App.Activity _context;
	public bool HasItems => _securityItemList != null && _securityItemList.Count > 0;

	private List<SearchedSecurity> SecurityItemList
	{
		get { return _securityItemList; }
		set { _securityItemList = value; }
	}

	private readonly int _ICON_SIZE = DimensionConverter.DpToPx(58);
	private readonly int _ICON_CONTAINER_LAYOUT_ID = Resource.Layout._table2layout;

	public SearchResultsAdapter(Android.App.Activity context, List<SearchedSecurity> securityItemList)
	{
		this._context = context;
		// The list is kept by reference, not copied.
		SecurityItemList = securityItemList;
	}

	public override Java.Lang.Object GetItem(int position)
	{
		return null;
	}

	public override long GetItemId(int position)
	{
		// Every row reports the same id.
		return 0;
	}

	public override View GetView(int position, View convertView, ViewGroup parent)
	{
		// A recycled row is reused as is, because every text field is overwritten below.
		View row = convertView ?? _context.LayoutInflater.Inflate(_ICON_CONTAINER_LAYOUT_ID, null);
		SearchedSecurity security = SecurityItemList[position];
		row.FindViewById<TextView>(Resource.Id.searched_security_name).Text = security.name;
		row.FindViewById<TextView>(Resource.Id.searched_security_details).Text = security.GetDetails();
		// A security without a price leaves the price text empty.
		row.FindViewById<TextView>(Resource.Id.searched_security_price).Text = security.price?.GetPretty();
		return row;
	}

	/// <summary>
	/// A null list gives zero rows, so GetView is never asked for a position.
	/// </summary>
	public override int Count => (SecurityItemList == null) ? 0 : SecurityItemList.Count;

	public void SetItems(List<SearchedSecurity> updatedDataItemList)
	{
		SecurityItemList = updatedDataItemList;
		base.NotifyDataSetChanged();
	}
}
