/*
 * Feeds an expandable list with countries grouped by a key, each group headed by the upper-cased
 * key and always expanded. Two lists are kept: the full one and the one shown, and all positions,
 * counts and GetCountry read the shown one. Filtering builds a new shown list from the full list
 * by label, and cancelling shows the full list again. In selectable mode each row's indicator
 * shows the country's Selected flag; otherwise it is hidden. SetItemSelected updates one tapped
 * row without rebinding.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using core2.publicapi;
using lu.telvevel.snetmobile;

internal sealed partial class CountryListAdapter : FilterableAdapter, ISectionIndexer
{
    private readonly Activity activity;
    private CountryList displayedCountries;
    private CountryList allCountries;
    private bool isSelectable;

    public CountryListAdapter(Activity pActivity, CountryList pCountries, bool pSelectable) : base(pActivity)
    {
        activity = pActivity;
        // Both start as the same object; filtering replaces only displayedCountries, so
        // allCountries stays the source for every filter and for cancelling.
        allCountries = displayedCountries = pCountries;
        // Fixed for the adapter's life, so a recycled row never needs its indicator visibility put
        // back.
        isSelectable = pSelectable;
    }

    private CountryList DisplayedCountries
    {
        get
        {
            return displayedCountries;
        }
        set
        {
            displayedCountries = value;
        }
    }

    private CountryList AllCountries
    {
        get
        {
            return allCountries;
        }
        set
        {
            allCountries = value;
        }
    }

    private bool IsSelectable
    {
        get
        {
            return isSelectable;
        }
        set
        {
            isSelectable = value;
        }
    }

    public override int GroupCount
    {
        get
        {
            return DisplayedCountries.GroupCount;
        }
    }

    public override View GetGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent)
    {

        // A recycled header is reused; otherwise list_header is inflated.
        if (header == null)
            header = activity.LayoutInflater.Inflate(Resource.Layout.list_header, null);

        TextView headerText = header.FindViewById<TextView>(Resource.Id.textView1);
        headerText.Text = GetGroupHeader(groupPosition);

        ExpandableListView lview = (ExpandableListView)parent;

        // Posted so the expansion runs after this view is returned; since each bind expands the
        // group again, groups stay open.
        lview.Post(() => lview.ExpandGroup(groupPosition));

        // A clickable, focusable text view takes taps on the header text itself.
        headerText.Clickable = headerText.Focusable = true;

        return header;


    }

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View row, ViewGroup parent)
    {

        if (row == null)
            row = activity.LayoutInflater.Inflate(Resource.Layout.list_item_choose_country, null);

        ImageView availableStatusImageView = row.FindViewById<ImageView>(Resource.Id.availableStatusImageView);

        // Selectable rows start with the unselected background; otherwise the indicator is made
        // Invisible, which keeps its space in the row.
        if (IsSelectable && availableStatusImageView != null)
            availableStatusImageView.SetBackgroundResource(Resource.Drawable.accountnew_background_list);

        if (!IsSelectable && availableStatusImageView != null)
            availableStatusImageView.Visibility = ViewStates.Invisible;


        TextView valueTextView = row.FindViewById<TextView>(Resource.Id.valueTextView);




        Country c = DisplayedCountries.GetElementAt(groupPosition, childPosition);

        // A missing element yields an empty row instead of a failure.
        if (c == null) { valueTextView.Text = string.Empty; return row; }

        valueTextView.Text = c.GetValueLabel();



        // Set on every bind so a recycled row does not keep an earlier country's state; for
        // example, Selected true gives the pressed background.
        if (IsSelectable)
        {

            if (!c.Selected)
                availableStatusImageView.SetBackgroundResource(Resource.Drawable.accountnew_background_list);
            else
                availableStatusImageView.SetBackgroundResource(Resource.Drawable.accountnew_background_list_pressed);

        }
        else
        {

            availableStatusImageView.SetBackgroundResource(Resource.Drawable.accountnew_background_list);


        }


        return row;
    }

    public override string GetGroupHeader(int groupPosition)
    {
        // A key "a" heads its group as "A".
        return this.DisplayedCountries.GetKeyAt(groupPosition).ToUpper();
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return this.DisplayedCountries.GroupSizeAt(groupPosition);
    }

    public Country GetCountry(int group, int child)
    {
        return DisplayedCountries.GetElementAt(group, child);
    }

    /// <summary>
    /// Every position maps to section 0.
    /// </summary>
    int ISectionIndexer.GetSectionForPosition(int position)
    {
        return 0;
    }

    public override void ApplyFilterHook(string pQuery)
    {
        // Each query runs on the full list, not on the previous result, so widening a query brings
        // countries back.
        IEnumerable<Country> l = AllCountries.FilterByLabel(pQuery);
        DisplayedCountries = new CountryList(l);
    }

    public override void CancelFilterHook()
    {
        // The full list object is shown again; nothing is copied.
        DisplayedCountries = AllCountries;
    }

    public override int GetCount()
    {
        return DisplayedCountries.Count;
    }

    /// <summary>
    /// With more than one item allowed, the indicator follows pIsExpanded, which the country
    /// fragment passes as the country's Selected flag; for example, 3 and true shows the pressed
    /// background. With 1 or fewer, ToggleSelector handles the row.
    /// </summary>
    public void SetItemSelected(View row, bool pIsExpanded, int itemsInGroup = 1)
    {
        View availableStatusImageView = row.FindViewById(Resource.Id.availableStatusImageView);

        if (itemsInGroup > 1)
            if (pIsExpanded)
                availableStatusImageView.SetBackgroundResource(Resource.Drawable.accountnew_background_list_pressed);
            else
                availableStatusImageView.SetBackgroundResource(Resource.Drawable.accountnew_background_list);
        else
            ToggleSelector(row, false);
    }
}
