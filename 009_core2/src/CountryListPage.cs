/*
 * A searchable country list inside the country picker page. It shows a pending header with a
 * translated title, a translated empty-state label and a translated search hint. Its list layout,
 * list id and search id come from the searchable list resources. ManageView connects the grouped
 * country adapter, the tap handler and the search widget once the page has countries.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using core2;
using Java.Lang;
using Exception = System.Exception;
using String = System.String;

class CountryListPage : SearchableListFragment<CountryPickerPage>, ICountryListView, IViewPresenter, TextView.IOnEditorActionListener
{
    public CountryListPage(bool pToolbarHidden) : base(pToolbarHidden) { }

    protected override int layout => Resource.Layout.searchable_list_page;
    protected override int listViewID => Resource.Id.searchable_list;
    protected override int searchViewID => Resource.Id.searchable_list_search;
    protected override String emptyStateLabelValue => TranslationExtensions.Translate("dict_no_result_message", Dict.Main);

    protected override void PrepareView(global::Android.Views.LayoutInflater inflater, ViewGroup container)
    {
        base.PrepareView(inflater, container);
        SetHeader(DisplayMode.Pending, TranslationExtensions.Translate("dict_tc_location_dialog_title", Dict.Main), true);
    }

    /// <summary>
    /// Once the countries have come: the list shows them by letter, the current one marked, a tap
    /// picks one, and the search filters them.
    /// </summary>
    protected override void ManageView()
    {
        // This guard makes later calls do nothing once the adapter exists, and it also waits until
        // Countries is loaded.
        if (ItemsPanel != null || Page.Countries == null)
            return;
        var countries = new GroupedCountryAdapter(Activity, Page.Countries, true, Page.Owner);
        ItemsPanel = countries;
        ListView.SetAdapter(ItemsPanel);
        // The group and child positions of the tapped row select the country that goes to
        // MatchesCountry.
        ListView.ChildClick += (sender, e) => Page.MatchesCountry(countries.GetElement(e.GroupPosition, e.ChildPosition));
        PrepareSearchWidget(false);
    }

    protected override void PrepareSearchWidget(bool pHideHeader)
    {
        base.PrepareSearchWidget(pHideHeader);
        // The hint is set after the base has set up SearchWidget.
        SearchWidget.SetHint(TranslationExtensions.Translate("dict_search_hint", Dict.Main));
    }
}
