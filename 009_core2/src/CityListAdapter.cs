/*
 * Feeds an expandable list with exactly one group whose children are the cities, each row showing
 * the city's Name. The group row is a fixed inflated layout with an empty header text. Cities
 * change only through SetCities, which replaces the list and notifies the view, and
 * CancelFilterHook, which empties it; a filter query by itself changes nothing.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using core2.publicapi;
using lu.telvevel.snetmobile;

internal sealed class CityListAdapter : FilterableAdapter
{
    private readonly Activity activity;
    private List<City> cities;
    private bool isFiltered;
    private City selectedCity;

    public List<City> Cities
    {
        get
        {
            return cities;
        }
        private set
        {
            cities = value;
        }
    }

    private bool IsFiltered
    {
        get
        {
            return isFiltered;
        }
        set
        {
            isFiltered = value;
        }
    }

    private City SelectedCity
    {
        get
        {
            return selectedCity;
        }
        set
        {
            selectedCity = value;
        }
    }

    public CityListAdapter(Activity pActivity) : base(pActivity)
    {
        activity = pActivity;
        // Starts empty, so the counts are 0 until SetCities is called.
        Cities = new List<City>();
    }

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
    {
        // A recycled row is reused; otherwise the country-list item layout is inflated, which
        // supplies the valueTextView filled below.
        if (convertView == null)
            convertView = activity.LayoutInflater.Inflate(Resource.Layout.list_item_choose_country, null);
        // Only childPosition indexes the list, because there is a single group.
        convertView.FindViewById<TextView>(Resource.Id.valueTextView).Text = Cities[childPosition].Name;
        return convertView;
    }

    public override int GroupCount
    {
        get
        {
            // Always one group; all the cities are its children.
            return 1;
        }
    }

    public void SetCities(List<City> l)
    {
        this.Cities = l;
        // Notifying makes the list query GetChildrenCount again and redraw with the new cities.
        NotifyDataSetChanged();
    }

    public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
    {
        // A new header is inflated on each call; convertView is not reused.
        convertView = activity.LayoutInflater.Inflate(Resource.Layout.list_pick_city_first_item, null);

        return convertView;
    }

    public override string GetGroupHeader(int groupPosition)
    {
        return string.Empty;
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return this.Cities.Count;
    }

    /// <summary>
    /// A query leaves the list unchanged; filtering results arrive through SetCities instead.
    /// </summary>
    public override void ApplyFilterHook(string pQuery)
    {
    }

    public override void CancelFilterHook()
    {
        // Cancelling clears the cities instead of going back to an earlier list.
        this.Cities = new List<City>();
    }

    public override int GetCount()
    {
        return Cities.Count;
    }
}
