/*
 * A two-page dashboard fragment. InitView builds the accounts and cards section pages. ManageData
 * fills them from the loaded Page and may ask for an account balance, and ReloadData refills them
 * and ends a refresh. StartRefresh and StopRefresh share the isRefreshing flag, so each cycle
 * starts and ends its adapter refresh once, and StartRefresh asks the Page to reload. Both adapter
 * fields stay null until InitView runs, so the public refresh methods check them first.
 * BlockForAction and UnblockForAction disable and re-enable the filter button around any action,
 * with extra loader handling for request 1003.
 */
using System;
using Android.Views;
using Android.Widget;
using core2;

internal partial class FinSitDashboardFragment : TypedSearchPageContainer<FinSitDashboard>, IProductsRefreshView, IViewPresenter, IRefreshable2, IReloadable
{
	DashboardSectionPage accountsAdapter;
	DashboardSectionPage cardsAdapter;
	bool isRefreshing = false;
	private RelativeLayout infoBoxLayout;
	private LayoutInflater layoutInflater;
	private const int MaxItems = 30;
	private bool canRefresh;

	const int REQUEST_SPEEDINVEST_REFRESH = 1003;

	private bool IsRefreshing
	{
		get { return isRefreshing; }
		set { isRefreshing = value; }
	}

	/// <summary>
	/// Uses the adapters without null checks, so it relies on InitView having created them. The
	/// null-conditional ToArray passes null to SetSections when a section list is missing.
	/// </summary>
	protected override void ManageData ()
	{
		if (Page.DashboardId != null) {
			// A cached account looked up from DashboardId goes through RequestAccountBalance,
			// which ignores it unless it is a robo account.
			RequestAccountBalance (core2.smobile.comcore.cache.GetAccountByID (Page.DashboardId));
		}
		// Once loaded, the pages of types 2001 and 2002 feed the accounts and cards pages.
		if (Page.Pages != null) {
			accountsAdapter.SetSections (Page.GetAccountSections ()?.ToArray ());
			cardsAdapter.SetSections (Page.GetCardSections ()?.ToArray ());
		}
	}

	public override void OnResume ()
	{
		base.OnResume ();
		InitSlidingView ();
	}

	public override void OnDestroy ()
	{
		DismissInfoBox ();
		base.OnDestroy ();
	}

	/// <summary>
	/// Needs Page.Pages to hold at least two entries: index 0 feeds the accounts page and index 1
	/// the cards page, and fewer entries throw. It ends with StopRefresh so a pull refresh begun by
	/// StartRefresh finishes once new data arrives.
	/// </summary>
	public void ReloadData (AccountOrigin origin)
	{
		if (accountsAdapter != null)
			accountsAdapter.SetSections (Page.Pages[0].sections);
		if (cardsAdapter != null)
			cardsAdapter.SetSections (Page.Pages[1].sections);
		StopRefresh ();
	}

	protected override NavigationEvent GetEvent (SearchPage page)
	{
		return (page as DashboardSectionPage).Navigation;
	}

	public void Refresh ()
	{
		if (accountsAdapter != null)
			accountsAdapter.NotifyAdapter ();
		if (cardsAdapter != null)
			cardsAdapter.NotifyAdapter ();
	}

	public void DiscreteModeRefresh ()
	{
		if (accountsAdapter != null)
			accountsAdapter.SetAdapterFlag (Page.IsDebugMode);
		if (cardsAdapter != null)
			cardsAdapter.SetAdapterFlag (Page.IsDebugMode);
	}

	/// <summary>
	/// Returns early for null or non-robo accounts. A robo account without a balance shows
	/// translated feedback instead of a request. Otherwise a BalanceRequest for the account id is
	/// sent with navigation off.
	/// </summary>
	public void RequestAccountBalance (Account pAccount) {
		if (pAccount == null)
			return;
		if (!pAccount.IsRobo ())
			return;
		if (pAccount.balance == null) {
			ShowFeedback (false, TranslationExtensions.Translate (StringTable.GetString (119254), Dict.Main), null, false);
			return;
		}
		new BalanceRequest (pAccount.id).InvokeNavigation (false);
	}

	public void RefreshDashboardView ()
	{
		if (SelectedPage == null)
			return;
		DismissInfoBox ();
		// The filter icon and header are restored only for variant 0, after any info box is
		// dismissed.
		if (Page.Variant == 0) {
			ShowFilterIcon ();
			InitUiLogic (layoutInflater, SelectedPage);
		}
	}

	public override void OnCreateOptionsMenu (IMenu pMenu, MenuInflater pInflater)
	{
		base.OnCreateOptionsMenu (pMenu, pInflater);
	}

	public void GoToProductsAlias ()
	{
		// The cast yields null when the selected page isn't a DashboardSectionPage, and Sections
		// then throws, so a section page must be selected.
		core2.smobile.Navigator.OpenFinSitProductsAlias ((SelectedPage as DashboardSectionPage).Sections);
	}

	public void StartRefresh () {
		// The flag makes repeated calls harmless: a second StartRefresh during a refresh neither
		// restarts the adapters nor asks the Page to reload again.
		if (IsRefreshing) {
			return;
		}
		IsRefreshing = true;
		if (accountsAdapter != null)
			accountsAdapter.BeginRefresh ();
		if (cardsAdapter != null)
			cardsAdapter.BeginRefresh ();
		Page.RefreshFinSitDashboard (true);
	}

	public void StopRefresh () {
		if (!IsRefreshing) {
			return;
		}
		IsRefreshing = false;
		if (accountsAdapter != null)
			accountsAdapter.EndRefresh ();
		if (cardsAdapter != null)
			cardsAdapter.EndRefresh ();
	}

	public override void BlockForAction (int pAction)
	{
		base.BlockForAction (pAction);
		// For request 1003 the loader is toggled the same way whether or not a refresh is running.
		// canRefresh becomes true only when no pull refresh is in progress.
		if (pAction == REQUEST_SPEEDINVEST_REFRESH) {
			if (!IsRefreshing) {
				ToggleActionLoader (false, false, true);
				canRefresh = true;
			}
			if (IsRefreshing) {
				ToggleActionLoader (false, false, true);
			}
		}
		SetFilterButtonEnabled (false);
	}

	public override void UnblockForAction (int pAction, bool pSuccess)
	{
		base.UnblockForAction (pAction, pSuccess);
		// Mirrors BlockForAction: the loader is switched back, and canRefresh is cleared when no
		// refresh is running.
		if (pAction == REQUEST_SPEEDINVEST_REFRESH) {
			if (!IsRefreshing) {
				ToggleActionLoader (false, true, false);
				canRefresh = false;
			}

			if (IsRefreshing) {
				ToggleActionLoader (false, true, false);
			}
		}
		SetFilterButtonEnabled (true);
	}

	public FinSitDashboardFragment ()
	{
	}

	/// <summary>
	/// The dashboard shows the main accounts and the other accounts on two pages.
	/// </summary>
	protected override void InitView (LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
	{
		layoutInflater = inflater;
		// The accounts page is registered before the cards page, and both are added before
		// base.InitView runs.
		accountsAdapter = new DashboardSectionPage (StringTable.GetString (20363), NavigationEvent.invokeFinSitMainAccounts);
		cardsAdapter = new DashboardSectionPage (StringTable.GetString (20372), NavigationEvent.invokeFinSitOtherAccounts);
		AddPage (accountsAdapter);
		AddPage (cardsAdapter);
		base.InitView (inflater, container, savedInstanceState);
	}

	internal override bool OnPageChanged (SearchPage source, SearchPage target)
	{
		// The header title follows whichever page becomes the target. Returning true accepts the
		// change.
		this.SetHeader (DisplayMode.Accepted, target.Title, true);
		return true;
	}

	/// <summary>
	/// The dashboard's menu comes back each time the screen is shown.
	/// </summary>
	private void InitSlidingView ()
	{
		// Setting HasOptionsMenu on every resume brings the fragment's menu back each time it is
		// shown.
		HasOptionsMenu = true;
	}

	private void ShowFilterIcon ()
	{
		// The null-conditional skips this while the menu item doesn't exist yet, and
		// SetFilterButtonEnabled does the same.
		ActionMenuItem?.SetVisible (true);
	}

	/// <summary>
	/// The header follows the selected page.
	/// </summary>
	private void InitUiLogic (LayoutInflater inflater, SearchPage page)
	{
		SetHeader (DisplayMode.Accepted, page.Title, true);
	}

	private void SetFilterButtonEnabled (bool enabled)
	{
		ActionMenuItem?.SetEnabled (enabled);
	}

	private void OnInfoBoxClick (object sender, EventArgs e)
	{
		DismissInfoBox ();
	}

	[Serializable]
	private sealed class DashboardPredicates
	{
		public static Func<FinSitDashboardPage, bool> AccountsPageFilter;
		public static Func<FinSitDashboardPage, bool> CardsPageFilter;
		public static Func<FinSitDashboardSection, bool> HasRowsFilter;
		public static readonly DashboardPredicates Instance = new DashboardPredicates ();

		public DashboardPredicates ()
		{
		}

		internal bool IsAccountsPage (FinSitDashboardPage page)
		{
			return page.pageId.type == 2001;
		}

		internal bool IsCardsPage (FinSitDashboardPage page)
		{
			return page.pageId.type == 2002;
		}

		internal bool HasRows (FinSitDashboardSection section)
		{
			return section.rows != null;
		}
	}
}
