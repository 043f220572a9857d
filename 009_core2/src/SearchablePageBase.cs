/*
 * Base for search-capable page containers typed by presenter: it builds the toolbar search item
 * for the selected page, passes search button presses on to that page unless search is blocked or
 * the pager is swiping, sends text queries to the controller and opens a picked result's security
 * detail. Search mode and a pending-restore flag are toggled here, and action 1 blocks and
 * unblocks search.
 */
using core2;
using Android.Views;
using Android.OS;
using Android.App;

internal abstract class SearchablePageBase<T0> : TypedSearchPageContainer<T0>, ITextSearchView, IViewPresenter, IRefreshable2, IReloadable, SecuritySearchView.ISearchView, ISearchLockable, ISearchToggle where T0 : BasePresenter
{
    public IMenuItem SearchIcon { get; private set; }

    public bool IsSearchEnabled { get; private set; }

    public bool IsSearchBlocked { get; private set; }
    public bool SearchRestorePending { get; private set; }

    public virtual void BlockSearchMode()
    {
        IsSearchEnabled = false;
    }

    public virtual void UnblockSearchMode()
    {
        // Unblocking also clears any pending restore flag.
        FlagForSearchRestore(false);
        IsSearchEnabled = true;
    }

    /// <summary>
    /// A picked search result opens that security's detail.
    /// </summary>
    public void ResultSelected(core2.SearchedSecurity pSecurity)
    {
        smobile.Navigator.RedirectToSecurityDetail(pSecurity.id.key, new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null));
    }

    public void ExecuteQuery(string pQuery)
    {
        (GetController() as ITextQueryHost).ExecuteTextQuery(pQuery);
    }

    public virtual void FlagForSearchRestore(bool pEnabled)
    {
        SearchRestorePending = pEnabled;
    }

    public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
    {
        menu.Clear();
        // The menu is cleared first so that a page without search keeps no search item from an
        // earlier page.
        if (!HasSearch(SelectedPage))
        {
            return;
        }

        inflater.Inflate(Resource.Menu.toolbar_search, menu);

        SearchIcon = menu.FindItem(Resource.Id.toolbar_search_item);
        if (IsSearchEnabled)
        {
            // While search mode is enabled the item shows the close icon instead of the search
            // one.
            SearchIcon.SetIcon(Resource.Drawable.ic_search_close);
        }

        SearchIcon.SetVisible(true);

        // The selected page adds its own items after the search item.
        SelectedPage.OnCreateOptionsMenu(menu, inflater);
    }

    internal override void SearchButtonWasPressed()
    {
        // Pressed while action 1 blocks search or during a swipe, the button does nothing.
        if (IsSearchBlocked || base.IsSwiping)
            return;

        if (HasSearch(SelectedPage))
        {
            SelectedPage.SearchButtonWasPressed();
        }
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);

        // Only action 1 affects search; any other action goes to the base alone.
        if (pAction == 1)
        {
            IsSearchBlocked = true;
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);

        if (pAction == 1)
        {
            IsSearchBlocked = false;
        }
    }

    public abstract void PopulateTextSearch(core2.SearchedSecurity[] pSecurities, bool pTooManyResults);

    public abstract bool HasSearch(SearchPage page);

    public abstract void ReloadData(AccountOrigin origin);

    public abstract void StartRefresh();

    public abstract void StopRefresh();
}
