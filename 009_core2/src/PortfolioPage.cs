/*
 * Hosts one portfolio content page in a search-page container and routes refresh, reload and
 * metadata calls to it. A refresh shows the content page's spinner and asks the page for new
 * portfolio data. ReloadData redraws and hides the spinner again. While an action is blocked,
 * paging swipes are off, and for action 1003 the action button is also hidden and disabled until
 * the action is unblocked.
 */
using Android.Views;

internal partial class PortfolioPage : TypedSearchPageContainer<SitFinRedirectPage>, IAccountInfoView, IViewPresenter, IRefreshable2, IReloadable
{
	PortfolioPageBase contentPage;
	HeatmapFragment heatmapPage;

	protected IMenuItem moreMenuItem;

	bool fabExpanded;

	bool fabBlocked;

	protected string GetAccountName()
	{
		// A product without a name yields an empty string, so the content page never receives null
		// as its title.
		string name = base.Page.Product.GetName();
		if (name == null)
			name = string.Empty;
		return name;
	}

	protected override void ManageData() { }

	/// <summary>
	/// The portfolio's positions are the content page, the phone's or the tablet's.
	/// </summary>
	protected override void InitView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
	{
		// The content page is stored and added before base.InitView runs, so it is among the
		// container's pages when the base builds its view.
		AddPage(contentPage = PortfolioPageBase.Create(GetAccountName(), Page.Account));
		base.InitView(inflater, container, savedInstanceState);
	}

	internal override bool OnPageChanged(SearchPage source, SearchPage target)
	{
		return true;
	}

	/// <summary>
	/// Each page type maps to its own navigation event, and any other page maps to none.
	/// </summary>
	protected override core2.NavigationEvent GetEvent(SearchPage page)
	{
		if (page is PortfolioPageBase)
			return core2.NavigationEvent.invokePortfolioContent;

		if (page is HeatmapFragment)
			return core2.NavigationEvent.invokePortfolioHeatmap;

		return core2.NavigationEvent.none;
	}

	public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
	{
		base.OnCreateOptionsMenu(menu, inflater);
	}

	public override bool OnOptionsItemSelected(IMenuItem item)
	{
		// Menu item 1 asks the content page to refresh, and the base still handles the item
		// afterwards.
		if (item.ItemId == 1)
			OpenInformationModal();

		return base.OnOptionsItemSelected(item);
	}

	public void ReloadData(AccountOrigin origin)
	{
		// The view is redrawn before the spinner is hidden, so the spinner stays up until the new
		// data is shown.
		ManageView();
		StopRefresh();
	}

	bool IsFabExpanded
	{
		get { return fabExpanded; }
		set { fabExpanded = value; }
	}

	void IAccountInfoView.PopulateAccountMetaInformation(bool visible, core2.DataSection[] sections)
	{
		// Metadata sections go straight to the content page, which must already exist from
		// InitView.
		contentPage.UpdateContextualView(visible, sections);
	}

	/// <summary>
	/// The content page shows its spinner while the portfolio is fetched again.
	/// </summary>
	public void StartRefresh()
	{
		// Only the spinner call is null-guarded, and the page refresh runs either way.
		contentPage?.ShowRefreshing();
		Page.RefreshPortfolio();
	}

	public void StopRefresh()
	{
		contentPage?.HideRefreshing();
	}

	private void UpdateFab(bool pLoading, bool pEnabled, bool pHidden)
	{
		ToggleActionLoader(pLoading, pEnabled, pHidden);
	}

	private void SetPagerEnabled(bool pEnabled)
	{
		if (pEnabled)
			UnblockSwipe();
		else
			BlockSwipe();
	}

	public void AliasChanged()
	{
	}

	public void OpenInformationModal()
	{
		PortfolioPageBase page = contentPage;
		if (page == null)
			return;

		page.TryRefresh();
	}

	public override void BlockForAction(int pAction)
	{
		base.BlockForAction(pAction);

		// For action 1003 the button is hidden and disabled whether or not it is expanded, but
		// fabBlocked is set only when it is collapsed.
		if (pAction == 1003)
		{
			if (!IsFabExpanded)
			{
				UpdateFab(false, false, true);
				fabBlocked = true;
			}

			if (IsFabExpanded)
				UpdateFab(false, false, true);
		}

		// Swiping between pages is blocked for every action, not only for 1003.
		SetPagerEnabled(false);
	}

	public override void UnblockForAction(int pAction, bool pSuccess)
	{
		base.UnblockForAction(pAction, pSuccess);

		// This mirrors BlockForAction. The button is shown and enabled again, and fabBlocked is
		// cleared only when the button is collapsed.
		if (pAction == 1003)
		{
			if (!IsFabExpanded)
			{
				UpdateFab(false, true, false);
				fabBlocked = false;
			}

			if (IsFabExpanded)
				UpdateFab(false, true, false);
		}

		SetPagerEnabled(true);
	}
}
