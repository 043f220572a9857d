/*
 * Hosts a pager of security list pages, one per store page of the SecuritiesListingPage presenter,
 * and keeps them in step with it. Turning to a page sets the presenter's category and the header.
 * Refreshes, text searches and filtered results are passed on to the pages. A Refreshing flag lets
 * StartRefresh and StopRefresh act only once per cycle, and ReloadData ends a cycle after
 * redrawing.
 */
using core2;

class FragmentHost : SearchablePageBase<SecuritiesListingPage>, ISecurityFilterView, ITextSearchView, IViewPresenter, IRefreshable2, IReloadable
{
  private SecurityListPageBase<FragmentHost>[] datTitleItems;

  protected override void ManageData()
  {
  }

  /// <summary>
  /// Once the store pages have come: one page each, filterable for bonds and funds, showing its
  /// categories; the pager turns to the current category.
  /// </summary>
  protected override void ManageView()
  {
    // FallbackId serves as the number of store pages, and with none there is nothing to build.
    if (this.Page.FallbackId == 0)
      return;
    // Pages are created only on the first pass, and later passes only feed fresh categories to the
    // pages that already exist.
    if (pagerAdapter == null || pagerAdapter.Count == 0)
    {
      for (int i = 0; i < this.Page.FallbackId; i++)
      {
        SecuritiesCategoryPage storePage = this.Page.GetStorePage(i);
        // Bond filter ids get a filterable page, which also takes the store page's Extra.
        AddPage(FilterDictionary.IsBondFilterId(storePage.categoryPageId) ?
          SearchAdapterFactory.CreateFilterablePage(storePage.description, storePage.categoryPageId, null, storePage.Extra) : SearchAdapterFactory.CreateSecurityListPage(storePage.description, storePage.categoryPageId, null));
      }
    }
    foreach (SearchPage page in Pages)
    {
      var storesPage = page as SecurityListPageBase<FragmentHost>;
      storesPage.ManageView(this.Page.GetStorePage(storesPage.PageId).categories);
    }
    // Before the view exists there is nothing to turn, so OnViewCreated calls ShowCurrentCategory
    // itself.
    if (View != null)
      ShowCurrentCategory();
  }

  /// <summary>
  /// Pages added before the view existed: the pager starts at the current category.
  /// </summary>
  public override void OnViewCreated(Android.Views.View view, Android.OS.Bundle savedInstanceState)
  {
    base.OnViewCreated(view, savedInstanceState);
    ShowCurrentCategory();
  }

  private void ShowCurrentCategory()
  {
    // SetCurrentIndex is called for each matching index in ascending order, so with several
    // matches the highest index gets the last call.
    for (int i = 0; i < this.Page.FallbackId; i++)
    {
      if (this.Page.IsCurrentCategoryPage(i))
        SetCurrentIndex(i);
    }
  }

  internal override bool OnPageChanged(SearchPage source, SearchPage target)
  {
    SecuritiesListingPage presenter = this.Page;
    // target must be a SecurityListPageBase<FragmentHost>; for any other page the as cast yields
    // null and reading PageId throws.
    ID selectedID = (target as SecurityListPageBase<FragmentHost>).PageId;

    presenter.SetCategoryId(selectedID);
    this.BuildNavbar(target);
    return true;
  }

  public override bool HasSearch(SearchPage page)
  {

    return true;
  }

  private void BuildNavbar(SearchPage page)
  {
    this.SetHeader(DisplayMode.Accepted, page.Title, true);
    HasOptionsMenu = true;
  }

  public override void ReloadData(AccountOrigin origin)
  {
    ManageView();
    StopRefresh();
  }

  public override void StartRefresh()
  {

    // The flag is set before the pages are told, so a second call during a refresh does nothing;
    // ReloadData later clears it through StopRefresh.
    if (this.Refreshing)
      return;

    Refreshing = true;
    foreach (SearchPage page in Pages)
    {
      var storesPage = page as SecurityListPageBase<FragmentHost>;

      storesPage.StartRefresh();

    }

    this.Page.TriggerRepopulation();
  }

  public override void StopRefresh()
  {
    if (!Refreshing)
      return;

    this.Refreshing = false;
    foreach (SearchPage page in Pages)
    {
      var storesPage = page as SecurityListPageBase<FragmentHost>;
      storesPage.StopRefresh();

    }
  }

  private bool Refreshing { get; set; }

  public override void PopulateTextSearch(SearchedSecurity[] pSecurities, bool pTooManyResults)
  {
    if (this.SelectedPage is FilterableSecurityPage)
    {
      ((SecurityFilterFragment)this.SelectedPage).ShowSearchResults(pSecurities, pTooManyResults);
      return;
    }

    ((GenericPageFragment<FragmentHost>)this.SelectedPage).ShowSearchResults(pSecurities, pTooManyResults);
  }

  /// <summary>
  /// The results go to the page that asked for them, found by its id; a failed request changes
  /// nothing.
  /// </summary>
  public void PopulateFilteredResults(ID pageID, bool pSuccess, SecurityCategoryExtended[] pData)
  {
    if (!pSuccess)
      return;
    foreach (SearchPage page in Pages)
    {
      // Every page whose id matches is updated, and pages of other types are skipped.
      if (page is SecurityListPageBase<FragmentHost> storesPage && pageID.Equals(storesPage.PageId))
        storesPage.ManageView(pData);
    }
  }

  protected override NavigationEvent GetEvent(SearchPage page)
  {
    if (page is SecurityListPageBase<FragmentHost>)
    {
      return NavigationEvent.invokeStore;
    }

    if (page is OrderBookFragment2)
    {
      return NavigationEvent.invokeOrderBook;
    }

    return NavigationEvent.none;
  }
}
