/*
 * Pickers built on searchable and plain lists. SearchListPage and GroupedSearchListPage are
 * searchable fragments. The first shows an element picker's grouped items; the second shows city
 * and street results fetched by a search typed on the keyboard. SelectableListPage2 is a plain
 * list of strings whose chosen value goes back to its presenter; it is drawn by StringListAdapter,
 * which keeps one row marked. GroupedCountryAdapter groups countries under index keys and swaps in
 * a filtered index while a query is active, restoring the full one on cancel.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using core2;

internal class SearchListPage : SearchableListFragment<ElementListPicker>, IElementListView, IViewPresenter
{
    protected override int layout => Resource.Layout.searchable_list_page;

    protected override int listViewID => Resource.Id.searchable_list;

    protected override int searchViewID => Resource.Id.searchable_list_search;

    protected override string emptyStateLabelValue => TranslationExtensions.Translate(StringTable.GetString(114723), Dict.Main);

    public SearchListPage(bool embedded) : base(embedded)
    {
    }

    /// <summary>
    /// The picker's elements by group, its current one marked; a tap picks one.
    /// </summary>
    protected override void ManageView()
    {
        // The adapter is built only on the first call, so later ManageView calls keep it and only
        // redo the search widget.
        if (ItemsPanel == null)
            ItemsPanel = GroupedElementAdapter.ShowPicker(Activity, ListView, Page);
        PrepareSearchWidget(false);
    }

    protected override void PrepareSearchWidget(bool pHideHeader)
    {
        base.PrepareSearchWidget(pHideHeader);
        SearchWidget.SetHint(TranslationExtensions.Translate(StringTable.GetString(114692), Dict.Main));
    }
}

internal class SelectableListPage2 : SequentialPage<CityStreetPickerBase>, ICityStreetView, IViewPresenter
{
    private ListView listView;
    private View rootView;

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The cities or streets to pick from, under the picker's title.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        // The list is created in code and filled from the presenter's string list. It is wrapped
        // in a single column that becomes the screen, and the header shows the presenter's title.
        listView = new ListView(Context) { Adapter = new StringListAdapter(Activity, Page.GetDataList()) };
        listView.ItemClick += OnItemClick;
        ScreenView = rootView = PlainColumn.Build(Context, listView);
        SetHeader(DisplayMode.Pending, Page.Title, true);
    }

    private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
    {
        var adapter = listView.Adapter as StringListAdapter;
        // The string is read back from the adapter at the tapped position, and the row is marked
        // before the value goes to the presenter.
        string value = (string)adapter.GetItem(e.Position);
        adapter.MarkSelected(e.View);
        Page.OnValueEntered(value);
    }

    public SelectableListPage2()
    {
    }
}

internal partial class StringListAdapter : BaseAdapter
{
    private List<string> items;
    /// <summary>
    /// selectedView is the row marked last, and selectedValue is its text; GetView uses that text
    /// to mark the row again when it redraws the value.
    /// </summary>
    private string selectedValue;
    private Activity activity;
    private View selectedView;

    public StringListAdapter(Activity pActivity, List<string> pItems)
    {
        activity = pActivity;
        items = pItems;
    }

    /// <summary>
    /// A null list reports zero rows.
    /// </summary>
    public override int Count => items == null ? 0 : items.Count;

    public override Java.Lang.Object GetItem(int position)
    {
        // The string is wrapped as a Java object; OnItemClick casts it back to string.
        return (Java.Lang.Object)items[position];
    }

    public override long GetItemId(int position)
    {
        return position;
    }

    /// <summary>
    /// Only one row shows as selected: marking a row clears the one marked before.
    /// </summary>
    public void MarkSelected(View row)
    {
        // The stored row's selector is cleared before the new row is stored. The new row's label
        // text becomes the value that GetView looks for when it redraws.
        if (selectedView != null)
        {
            selectedView.FindViewById<ImageView>(Resource.Id.categorization_selector).Selected = false;
        }
        selectedView = row;
        row.FindViewById<ImageView>(Resource.Id.categorization_selector).Selected = true;
        selectedValue = row.FindViewById<TextView>(Resource.Id.element_list_adapter_view_1).Text;
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        if (convertView == null)
        {
            // A row is inflated only when no recycled view is offered; a recycled one is reset
            // below.
            convertView = activity.LayoutInflater.Inflate(Resource.Layout.element_list_adapter, null);
        }

        var selector = convertView.FindViewById<ImageView>(Resource.Id.categorization_selector);
        // Each bound row starts unselected, so a recycled view does not keep the look of the item
        // it showed before.
        selector.SetBackgroundResource(Resource.Drawable.radio_unselected);

        var label = convertView.FindViewById<TextView>(Resource.Id.element_list_adapter_view_1);
        // A null entry gets an empty label and is never marked.
        if (items[position] == null)
        {
            label.Text = "";
            return convertView;
        }

        label.Text = items[position];
        // When scrolling brings the selected text back, its redrawn row is marked again through
        // MarkSelected, which also clears the row stored before.
        if (selectedValue != null && selectedValue.Equals(items[position]))
        {
            MarkSelected(convertView);
        }
        return convertView;
    }
}

internal class CountryPhoneCodeAdapter : ArrayAdapter<CountryPhoneCode>
{
    private CountryPhoneCode[] codes;

    public CountryPhoneCodeAdapter(Context context, int resource, CountryPhoneCode[] items) : base(context, resource, items)
    {
        codes = items;
    }
}

internal sealed partial class GroupedCountryAdapter : FilterableAdapter, ISectionIndexer
{
    private readonly Activity activity;

    public GroupedCountryAdapter(Activity pActivity, CountryIndex pCountries, bool pShowSelector, ID pSelectedKey) : base(pActivity)
    {
        activity = pActivity;
        // Index is what the list shows, while AllCountries keeps the full set so that a filter can
        // be undone. Both start as the same index.
        Index = AllCountries = pCountries;
        ShowSelector = pShowSelector;
        SelectedKey = pSelectedKey;
    }

    private CountryIndex Index { get; set; }

    private CountryIndex AllCountries { get; set; }

    private bool ShowSelector { get; set; }

    private ID SelectedKey { get; set; }

    public override int GroupCount => Index.EntryCount;

    public override View GetGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent)
    {
        if (header == null)
        {
            header = activity.LayoutInflater.Inflate(Resource.Layout.grouped_element_adapter, null);
        }

        var label = header.FindViewById<TextView>(Resource.Id.grouped_element_adapter_view_1);
        // The header shows the group key in upper case, and every group is expanded as its header
        // is drawn, so sections show open.
        label.Text = GetGroupHeader(groupPosition);
        ((ExpandableListView)parent).ExpandGroup(groupPosition);
        label.Clickable = label.Focusable = true;
        return header;
    }

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View row, ViewGroup parent)
    {
        if (row == null)
        {
            row = activity.LayoutInflater.Inflate(Resource.Layout.element_list_adapter, null);
        }

        var selector = row.FindViewById<ImageView>(Resource.Id.categorization_selector);
        // With the selector on, each row starts with an unselected radio. With it off, the
        // selector is made invisible, which keeps its space in the row.
        if (ShowSelector && selector != null)
        {
            selector.SetBackgroundResource(Resource.Drawable.radio_unselected);
        }
        if (!ShowSelector && selector != null)
        {
            selector.Visibility = ViewStates.Invisible;
        }

        var label = row.FindViewById<TextView>(Resource.Id.element_list_adapter_view_1);
        CDUElementCountry country = Index.GetCountry(groupPosition, childPosition);
        // A missing country gives a row with an empty label.
        if (country == null)
        {
            label.Text = "";
            return row;
        }

        label.Text = country.value;
        // ToggleSelector runs only for the country whose key equals SelectedKey, and only when
        // selectors are shown.
        if (ShowSelector && SelectedKey != null && SelectedKey.Equals(country.key))
        {
            ToggleSelector(row, false);
        }
        return row;
    }

    public override string GetGroupHeader(int groupPosition)
    {
        return Index.GetKeyAt(groupPosition).ToUpper();
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return Index.GetEntryCountAt(groupPosition);
    }

    public CDUElementCountry GetElement(int groupPosition, int childPosition)
    {
        return Index.GetCountry(groupPosition, childPosition);
    }

    int ISectionIndexer.GetSectionForPosition(int position)
    {
        // Every position maps to section 0.
        return 0;
    }

    public override void ApplyFilterHook(string pQuery)
    {
        // A query builds a new index from the matching countries only. Group count, headers and
        // child counts then follow the filtered set until CancelFilterHook puts the full index
        // back.
        IEnumerable<CDUElementCountry> matches = AllCountries.Filter(pQuery);
        Index = new CountryIndex(matches);
    }

    public override void CancelFilterHook()
    {
        Index = AllCountries;
    }

    public override int GetCount()
    {
        return Index.Count;
    }
}

internal class GroupedSearchListPage : SearchableListFragment<CityStreetZipPage>, IZipCodeResultsView, IViewPresenter, TextView.IOnEditorActionListener
{
    protected override int layout => Resource.Layout.searchable_list_page;

    protected override int listViewID => Resource.Id.searchable_list;

    protected override int searchViewID => Resource.Id.searchable_list_search;

    protected override string emptyStateLabelValue => TranslationExtensions.Translate(StringTable.GetString(114773), Dict.Main);

    public GroupedSearchListPage() : base(false)
    {
    }

    protected override void ManageView()
    {
        if (ItemsPanel == null)
        {
            // The adapter starts empty and is filled by PopulateZipCodeResults; child taps are
            // subscribed together with it, once.
            ItemsPanel = new CityStreetAdapter(Activity);
            ListView.SetAdapter(ItemsPanel);
            ListView.ChildClick += OnChildClick;
        }
        PrepareSearchWidget(false);
    }

    public void PopulateZipCodeResults(CDUCityStreet[] results)
    {
        ((CityStreetAdapter)ItemsPanel).SetCityStreets(results);
    }

    private void OnChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
    {
        // The tapped result is looked up by its child position in the adapter's CityStreets array
        // and passed to the presenter.
        Page.IsZipCodePicked((ItemsPanel as CityStreetAdapter).CityStreets[e.ChildPosition]);
    }

    public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
    {
        // Only the keyboard's search action starts a search with the field's text. Returning false
        // for other actions leaves them to default handling.
        if (actionId != ImeAction.Search)
        {
            return false;
        }
        Page.SearchCityStreets(v.Text);
        return true;
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 1)
        {
            IsLoading = true;
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        // Loading ends after action 1 and after any failed action, whatever its code.
        if (pAction == 1 || !pSuccess)
        {
            IsLoading = false;
        }
    }
}
