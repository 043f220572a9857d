/*
 * Lists products under one expandable group, whose header is a table string translated with the
 * main dictionary. Each child row shows one product's label, reusing a recycled row view when one
 * is offered. SetSelectedState lets callers mark a row as selected by swapping its label's
 * background between two drawables.
 */
using System.Collections.Generic;

using Android.App;
using Android.Views;
using core2;
using lu.telvevel.snetmobile;

internal class ProductListAdapter : ExpandableListAdapterBase {

	Activity _context;
	PFMProduct[] _services;
	List<Account> _accounts;

	public ProductListAdapter(Activity context, PFMProduct[] services, List<Account> accounts) : base(context)
	{
		_context = context;
		// A null array becomes empty, so GetChildrenCount returns 0 and the group shows no rows
		// instead of throwing.
		_services = services ?? new PFMProduct[0];
		_accounts = accounts;
	}

	public override int GroupCount{ 
		get {
			return 1; 
		}
	}

	public override int GetChildrenCount (int groupPosition)
	{
		return _services.Length;
	}

	public PFMProduct GetChild(int groupPosition, int childPosition){
		return _services [childPosition];
	}

	public override string GetGroupHeader (int groupPosition)
	{
		return TranslationExtensions.Translate (StringTable.GetString (79051), Dict.Main);
	}

	/// <summary>
	/// One row per product, showing its label.
	/// </summary>
	public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
	{
		// A row is inflated only when no recycled view is passed. The label is rewritten on every
		// call so that a reused row never keeps another product's text.
		if (convertView == null)
			convertView = _context.LayoutInflater.Inflate(Resource.Layout.product_list_item, null);
		convertView.FindViewById<Android.Widget.TextView>(Resource.Id.lblServiceName).Text = GetChild(groupPosition, childPosition).label;
		return convertView;
	}

	public void SetSelectedState(View view, bool isSelected) {
		view.Selected = isSelected;

		View child = view.FindViewById(Resource.Id.lblServiceName);
		if (isSelected) {
			child.SetBackgroundResource (Resource.Drawable.view_item_selected);
		} else {
			child.SetBackgroundResource (Resource.Drawable.view_item_desactivated);
		}
	}
}
