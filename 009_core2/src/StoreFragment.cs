/*
 * A store page whose root is a generic page from SearchAdapterFactory. It forwards categories,
 * search results, refresh start and stop, and the search-restore flag to that root, and restores
 * the store title when navigation returns to it.
 */
using core2;
using Android.OS;

internal sealed class StoreFragment: StorePage<FinInstrumentsOverviewPage>
{
    private GenericPageFragment<StoreFragment> rootPage;

    public override void FlagForSearchRestore(bool pEnabled)
    {
        base.FlagForSearchRestore(pEnabled);
        this.rootPage.SearchRestorePending = pEnabled;
    }

    internal override bool OnPageChanged(SearchPage source, SearchPage target)
    {
        base.OnPageChanged(source, target);

        if (target == this.rootPage)
            SetTitle(FinInstrumentsPage.STORE);

        return true;
    }

    /// <summary>
    /// The root page lists the store's categories once they have come.
    /// </summary>
    protected override void ManageView()
    {
        base.ManageView();
        // Nothing is passed to the root until the categories arrive.
        if (this.Page.Categories != null)
            this.rootPage.ManageView(this.Page.Categories);
    }

    protected override SearchPage BuildStoreRoot(string pTitle)
    {
        // Storing the factory result keeps the root available to the forwarding methods; the field
        // is null until InitView calls this.
        return this.rootPage = SearchAdapterFactory.CreateStorePage(pTitle, null, null);
    }

    public override void PopulateTextSearch(SearchedSecurity[] pSecurities, bool pTooManyResults)
    {
        this.rootPage.ShowSearchResults(pSecurities, pTooManyResults);
    }

    public override void StartRefresh()
    {
        base.StartRefresh();
        this.rootPage.StartRefresh();
    }

    public override void StopRefresh()
    {
        base.StopRefresh();
        this.rootPage.StopRefresh();
    }
}
