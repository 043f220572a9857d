/*
 * Feeds an array of city-street records to a filterable expandable list with a single group, where
 * each child row shows one record's city. SetCityStreets replaces the array and notifies the list.
 * Cancelling a filter empties the array, and applying one changes nothing.
 */
using Android.App;
using Android.Views;
using Android.Widget;

internal sealed class CityStreetAdapter : FilterableAdapter
{
	private readonly Activity context;

	public core2.CDUCityStreet[] CityStreets { get; private set; }

	private bool IsSelectable { get; set; }

	private core2.CDUCityStreet SelectedStreet { get; set; }

	public CityStreetAdapter(Activity pContext) : base(pContext)
	{
		context = pContext;
		// Starting from an empty array keeps GetChildrenCount and GetCount at zero before
		// SetCityStreets is called, instead of failing on null.
		CityStreets = new core2.CDUCityStreet[0];
	}

	public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
	{
		if (convertView == null)
			convertView = context.LayoutInflater.Inflate(Resource.Layout.list_item_choose_country, null);
		// Rows are indexed by childPosition alone because GroupCount is fixed at one.
		convertView.FindViewById<TextView>(Resource.Id.valueTextView).Text = CityStreets[childPosition].City;
		return convertView;
	}

	public override int GroupCount => 1;

	public void SetCityStreets(core2.CDUCityStreet[] cityStreets)
	{
		CityStreets = cityStreets;
		NotifyDataSetChanged();
	}

	public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
	{
		// The header is inflated anew on every call, so the passed convertView is never reused
		// here.
		convertView = context.LayoutInflater.Inflate(Resource.Layout.city_street_group_header, null);
		return convertView;
	}

	public override string GetGroupHeader(int groupPosition)
	{
		return string.Empty;
	}

	public override int GetChildrenCount(int groupPosition)
	{
		return CityStreets.Length;
	}

	public override void ApplyFilterHook(string pQuery)
	{
	}

	public override void CancelFilterHook()
	{
		// The array is replaced with an empty one rather than an earlier set, so the list stays
		// empty until SetCityStreets runs again.
		CityStreets = new core2.CDUCityStreet[0];
	}

	public override int GetCount()
	{
		return CityStreets.Length;
	}
}
