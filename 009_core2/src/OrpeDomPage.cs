internal class OrpeDomPage : TypedSearchPageContainer<OrpeDetailPage>, IOrpeView, IViewPresenter, IReloadable
{
	core2.OrpeListByAccount[] orpeLists;
	core2.DomListByAccount[] domLists;
	OrpeListPage orpePage;
	DomiciliationListPage domPage;

	/// <summary>
	/// Both list arrays are taken from the page on every data pass.
	/// </summary>
	protected override void ManageData()
	{
		this.orpeLists = base.Page.OrpeListsByAccount;
		this.domLists = base.Page.DomListsByAccount;
	}

	/// <summary>
	/// The standing orders and the direct debits on two pages, filled from the page's lists.
	/// </summary>
	protected override void InitView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
	{
		this.orpePage = new OrpeListPage(string.Empty);
		this.domPage = new DomiciliationListPage(string.Empty);
		AddPage(this.orpePage);
		AddPage(this.domPage);
		base.InitView(inflater, container, savedInstanceState);
		this.orpePage.SetItems(this.orpeLists, base.Page.CurrentOrpe);
		this.domPage.SetItems(this.domLists);
	}

	internal override bool OnPageChanged(SearchPage source, SearchPage target)
	{
		// The header title follows the target page on every change.
		this.SetHeader(DisplayMode.Accepted, target.Title, true);
		return true;
	}

	protected override core2.NavigationEvent GetEvent(SearchPage page)
	{
		if (page is OrpeListPage)
			return core2.NavigationEvent.invokeOP;

		if (page is DomiciliationListPage)
			return core2.NavigationEvent.invokeDOM;

		return core2.NavigationEvent.none;
	}

	public void ReloadData(AccountOrigin origin)
	{
		// Only the standing-order list is refreshed here; the direct-debit list is left as it was.
		this.orpePage.SetItems(base.Page.OrpeListsByAccount, base.Page.CurrentOrpe);
	}

	/// <summary>
	/// The deleted order leaves the list, which is refreshed from the page.
	/// </summary>
	public void OrpeDeletionOK()
	{
		this.orpePage.CloseContextualView();
		ReloadData(AccountOrigin.Manual);
	}

	/// <summary>
	/// The direct-debit list is rebuilt from the page before the message is shown.
	/// </summary>
	public void DomStatusChangeOK(string pMessage, bool disableFilters)
	{
		this.domPage.CloseContextualView();
		this.domPage.SetItems(base.Page.DomListsByAccount);
		ShowFeedback(true, pMessage, null, false);
	}

	public void OrpeDeletionKO()
	{
		// The contextual view is closed before the failure message is shown.
		this.orpePage.CloseContextualView();
		ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(68433), core2.Dict.Main), null, false);
	}

	public void DomStatusChangeKO()
	{
		this.domPage.CloseContextualView();
		ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(68513), core2.Dict.Main), null, false);
	}
}
