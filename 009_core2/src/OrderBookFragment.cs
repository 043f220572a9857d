/*
 * A store page whose root is a securities list: search results, category pages, refresh calls, the
 * search-restore flag and detail pushes all pass to that list, and a result code is kept in a
 * public field. The list exists only after BuildStoreRoot runs during InitView, so these
 * forwarding methods must not be called before the view is built.
 */
using core2;

internal sealed class OrderBookFragment: StorePage<SecuritiesCategoryListPage>, IDetailContainerView, IViewPresenter
{
    private SecuritiesListFragment listFragment;

    public int resultCode;

    public override void FlagForSearchRestore(bool pEnabled)
    {
        base.FlagForSearchRestore(pEnabled);
        this.listFragment.FilterOpen = pEnabled;
    }

    internal override bool OnPageChanged(SearchPage source, SearchPage target)
    {
        base.OnPageChanged(source, target);

        // Going back to the list restores the store title; other targets keep the title the base
        // chose.
        if (target == this.listFragment)
            SetTitle(FinInstrumentsPage.STORE);

        return true;
    }

    /// <summary>
    /// The list shows the category pages once they have come.
    /// </summary>
    protected override void ManageView()
    {
        base.ManageView();
        if (this.Page.CategoryPages != null)
            this.listFragment.SetCategoryPages(this.Page.CategoryPages);
    }

    protected override SearchPage BuildStoreRoot(string pTitle)
    {
        // The assignment both keeps the list in the field the other methods use and hands it to
        // the base class as the store root.
        return this.listFragment = new SecuritiesListFragment(pTitle);
    }

    public override void PopulateTextSearch(SearchedSecurity[] pSecurities, bool pTooManyResults)
    {
        this.listFragment.ShowSearchResults(pSecurities, pTooManyResults);
    }

    /// <summary>
    /// Returns false through PushChild when the presenter is not a SearchPage, since the cast then yields
    /// null.
    /// </summary>
    public bool AddDetailVC(IViewPresenter vc)
    {
        return this.listFragment.PushChild(vc as SearchPage);
    }

    public bool SetResultCode(int pResultCode)
    {
        this.resultCode = pResultCode;
        return true;
    }

    public override void UnblockSearchMode()
    {
        SetTitle(FinInstrumentsPage.STORE);
        base.UnblockSearchMode();
    }

    public override void StartRefresh()
    {
        base.StartRefresh();
        this.listFragment.RefreshData();
    }

    public override void StopRefresh()
    {
        base.StopRefresh();
        this.listFragment.StopRefresh();
    }
}
