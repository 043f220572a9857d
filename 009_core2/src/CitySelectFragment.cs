/*
 * Lists the cities for a ZipCodePickerScreen page and lets the user search and pick one. The
 * keyboard's Search action sends the typed text to Page.SearchCities, and the page returns results
 * through PopulateZipCodeResults, which fills the adapter and shows or hides the list. A tapped
 * row passes its city to Page.SelectCity. Blocking and unblocking for action 1 set and clear
 * isSearching.
 */
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;

internal class CitySelectFragment : SearchableListFragment<ZipCodePickerScreen>, ICityResultsView, IViewPresenter, TextView.IOnEditorActionListener
{
    protected override int layout { get { return Resource.Layout.fragment_pick_country; } }
    protected override int listViewID { get { return Resource.Id.listView1; } }
    protected override int searchViewID { get { return Resource.Id.searchView1; } }
    /// <summary>
    /// Empty-state text: a string-table entry translated with the main dictionary.
    /// </summary>
    protected override string emptyStateLabelValue => TranslationExtensions.Translate(StringTable.GetString(123355), Dict.Main);

    public CitySelectFragment() : base(false)
    {
    }

    private bool isSearching;

    protected override void ManageView()
    {
        // The adapter and click handler are made once, so later calls keep the current cities and
        // do not subscribe ChildClick twice.
        if (ItemsPanel == null)
        {
            ItemsPanel = new CityListAdapter(Activity);
            ListView.SetAdapter(ItemsPanel);
            ListView.ChildClick += ListView_ChildClick;
        }
        PrepareSearchWidget(false);
    }

    public void PopulateZipCodeResults(System.Collections.Generic.List<core2.publicapi.City> cities)
    {
        (ItemsPanel as CityListAdapter).SetCities(cities);
        // Zero cities sets the list not visible.
        SetListVisible(cities.Count > 0);
    }

    private void ListView_ChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
    {
        // ChildPosition indexes Cities directly, as the adapter has one group.
        Page.SelectCity((ItemsPanel as CityListAdapter).Cities[e.ChildPosition]);
    }


    public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
    {
        // Only the Search action is handled; returning false leaves other actions to default
        // handling.
        switch (actionId)
        {
            case Android.Views.InputMethods.ImeAction.Search:
                Page.SearchCities(v.Text);
                return true;
        }
        return false;
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        // Only action 1 sets isSearching.
        if (pAction == 1)
            isSearching = true;
    }

    /// <summary>
    /// isSearching is cleared for action 1 and for any failed action, but only action 1 sets it.
    /// </summary>
    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1 || !pSuccess)
            isSearching = false;
    }
}
