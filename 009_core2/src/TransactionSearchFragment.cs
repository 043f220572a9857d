/*
 * Search component for transaction history. It takes one query from the host when the results list
 * is prepared, fills its rawQuery from the search field on each search, and lets the host run it.
 * The host later supplies results through ShowResults, which switches between the empty and
 * results states and sets the plus view. Item taps return the matching transaction to the host.
 * PrepareSearchLoader sets up a translucent overlay that swallows touch and motion events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Android.Views;
using Android.Widget;

internal class TransactionSearchFragment : BaseSearchComponent
{
    private ISearchHost host;
    private TransactionHistoryListBaseAdapter resultsAdapter;
    private core2.IFinSitHistorySearchQuery query;
    private Android.Widget.ViewSwitcher switcher;
    private Android.Views.View overlay;
    private System.Collections.Generic.List<core2.TransactionInformation> results = null;

    public TransactionSearchFragment(ISearchHost searchHost)
        : base(searchHost)
    {
        this.host = searchHost;
        return;
    }

    protected override void PrepareResultsListing(Android.Views.View parent)
    {
        base.PrepareResultsListing(parent);
        // The query is made once and reused. The advanced search receives this same object, so
        // filters set on it stay in place for later searches.
        this.query = this.host.NewQuery();
        this.resultsAdapter = new TransactionHistoryListBaseAdapter((Android.App.Activity)this.context);
        this.resultListing.Adapter = this.resultsAdapter;
        // results must stay in step with the adapter, because a tapped position indexes into it
        // directly.
        this.resultListing.ItemClick += (sender, e) => this.host.ResultSelected(this.results[e.Position]);
        parent.FindViewById(Resource.Id.history_advanced_search).Click += this.OnAdvancedSearchClicked;
        parent.FindViewById(Resource.Id.history_search_button).Click += this.OnSearchClicked;
    }

    protected override void PrepareSearchLoader(Android.Views.View parent)
    {
        this.overlay = parent.FindViewById(Resource.Id.search_component_overlay);
        this.overlay.Background = Android.Support.V4.Content.ContextCompat.GetDrawable(this.context, Resource.Color.amount_set);
        // Drawable alpha runs from 0 to 255, so 75 leaves the overlay mostly transparent.
        this.overlay.Background.SetAlpha(75);
        // Marking both event kinds as handled keeps them from reaching the views under the
        // overlay.
        this.overlay.GenericMotion += (sender, e) => e.Handled = true;
        this.overlay.Touch += (sender, e) => e.Handled = true;
        return;
    }

    public override System.String GetDefaultText()
    {
        return TranslationExtensions.Translate(StringTable.GetString(125666), core2.Dict.Main);
    }

    public override System.String GetEmptySearchText()
    {
        return TranslationExtensions.Translate(StringTable.GetString(125683), core2.Dict.Main);
    }

    public override System.String GetAffinateSearchText()
    {
        return TranslationExtensions.Translate(StringTable.GetString(125692), core2.Dict.Main);
    }

    public override void ExecuteQuery()
    {
        this.query.rawQuery = base.searchField.Text;
        // If the host declines the query, the loading state and the state change are skipped.
        if (!this.host.ExecuteQuery(this.query))
        {
            return;
        }
        this.IsLoadingSearchResults(true);
        this.MoveToState(Frequency.Monthly);
        return;
    }

    public void ShowResults(core2.TransactionInformation[] transactions, System.Boolean showPlus)
    {
        // Null and empty arrays are treated alike: results is cleared, the plus view is hidden and
        // the Quarterly state is shown. The adapter is not updated on this path.
        if (transactions == null || transactions.Length == 0)
        {
            this.results = null;
            if (this.hasPlusView)
            {
                this.plusView.Visibility = ViewStates.Gone;
            }
            this.MoveToState(Frequency.Quarterly);
            return;
        }
        // The list is both stored and handed to the adapter, which keeps ItemClick positions
        // aligned with the transactions passed in.
        this.resultsAdapter.SetTransactions(this.results = Enumerable.ToList<core2.TransactionInformation>(transactions));
        if (this.hasPlusView)
        {
            this.plusView.Visibility = showPlus ? ViewStates.Visible : ViewStates.Gone;
        }
        this.MoveToState(Frequency.Yearly);
        return;
    }

    public void OnSearchClicked(System.Object sender, System.EventArgs e)
    {
        if (!this.host.IsSearchBlocked)
        {
            this.ExecuteQuery();
        }
        return;
    }

    private void OnAdvancedSearchClicked(System.Object sender, System.EventArgs e)
    {
        this.host.OpenAdvancedSearch(this.query);
        return;
    }

    internal interface ISearchHost : ISearchLockable, ISearchToggle
    {
        System.Boolean ExecuteQuery(core2.IFinSitHistorySearchQuery pQuery);

        void ResultSelected(core2.TransactionInformation pTransaction);

        void OpenAdvancedSearch(core2.IFinSitHistorySearchQuery pQuery);

        core2.IFinSitHistorySearchQuery NewQuery();

        void TogglePlusAction(System.Boolean visibility);
    }
}
