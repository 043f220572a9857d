/*
 * Lets the user search the countries of a CountrySelectionPage and pick one or several. ManageView
 * builds the adapter from the page's countries and selection limit. The keyboard's Search action
 * filters that adapter locally. A tapped country goes to Page.SelectCountry, and the row's
 * indicator is updated only if the page accepts it. The action menu item submits the selection,
 * and Back restores it before the base handling.
 */
using Android.Views.InputMethods;
using Android.Views;
using Android.Widget;
using core2;
using core2.publicapi;
using lu.telvevel.snetmobile;

internal class CountrySelectFragment : SearchableListFragment<CountrySelectionPage>, IListSearch, ICountrySelectionView, IBackPressHandler, IViewPresenter, TextView.IOnEditorActionListener
{
    protected override int layout { get { return Resource.Layout.fragment_pick_country; } }
    protected override int listViewID { get { return Resource.Id.listView1; } }
    protected override int searchViewID { get { return Resource.Id.searchView1; } }
    /// <summary>
    /// Empty-state text: a string-table entry translated with the main dictionary.
    /// </summary>
    protected override string emptyStateLabelValue => TranslationExtensions.Translate(StringTable.GetString(123319), Dict.Main);

    public CountrySelectFragment(bool isExpanded) : base(isExpanded)
    {
    }

    /// <summary>
    /// Several countries may be picked when the limit allows more than one, so only then is the
    /// selector shown.
    /// </summary>
    protected override void ManageView()
    {
        // Each call replaces any previous adapter with a new one built from Page.Countries.
        ItemsPanel = new CountryListAdapter(Activity, Page.Countries, Page.SelectionLimit != 1);
        ListView.SetAdapter(ItemsPanel);
        ListView.ChildClick += ListView_ChildClick;
        PrepareSearchWidget(false);
        // If SearchInput is null, the keyboard's Search action is not hooked up.
        SearchInput?.SetOnEditorActionListener(this);
    }

    public bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e)
    {
        if (actionId != ImeAction.Search)
            return false;
        // The filter runs locally through the adapter's ApplyFilterHook; the page is not asked.
        ItemsPanel.ApplyFilter(v.Text);
        return true;
    }

    private void ListView_ChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
    {
        // Read before ResetSearchIfEmpty so the positions match the rows as they were shown when
        // tapped.
        Country clickedItem = (ItemsPanel as CountryListAdapter).GetCountry(e.GroupPosition, e.ChildPosition);
        ResetSearchIfEmpty();
        // Page.SelectionLimit is passed as the item count, so with a limit of 1 ToggleSelector
        // handles the row.
        if (Page.SelectCountry(clickedItem))
            (ItemsPanel as CountryListAdapter).SetItemSelected(e.ClickedView, clickedItem.Selected, Page.SelectionLimit);
    }


    public override bool OnOptionsItemSelected(IMenuItem item)
    {
        // The action item submits; the base handler still runs for every item.
        if (item == ActionMenuItem)
        {
            Page.SubmitSelection();
        }

        return base.OnOptionsItemSelected(item);

    }

    /// <summary>
    /// Page.RestoreSelection runs first. The base handler's result is returned unchanged.
    /// </summary>
    internal override bool BackButtonWasPressed()
    {
        Page.RestoreSelection();
        return base.BackButtonWasPressed();
    }


    protected override void PrepareSearchWidget(bool pHideHeader)
    {
        base.PrepareSearchWidget(pHideHeader);
        // Set after the base call, so this translated hint is the one left on the widget.
        SearchWidget.SetHint(TranslationExtensions.Translate(StringTable.GetString(123390), Dict.Main));
    }
}
