/*
 * Shows an account's past transactions, with a month balance header that follows list scrolling,
 * pull-to-refresh, a view switcher, MIA categorisation entry points, and text or advanced search.
 * PrepareView looks up the views, wires their handlers and creates the search fragment with this
 * fragment as its host. OnCreateOptionsMenu captures the search toolbar item. Later methods show
 * or hide that item depending on contextual views, blocked actions and search availability.
 * Queries are built and run through the controller, and a successful run can close the advanced
 * search through its close callback, which resets the search fragment.
 */
using Android.Animation;
using arc = core2.comcore;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Java.Util;
using System;
using core2;

internal class TransactionHistoryFragment : TransactionHistoryBase, TransactionSearchFragment.ISearchHost, ISearchLockable, ISearchToggle
{
  private long lastPosition = -1;
  private readonly int maxMonths = 7;
  /// <summary>
  /// Flag-dependent number of months shown, one fewer than the default when AppSettings.af is set.
  /// </summary>
  private readonly int visibleMonths = core2.smobile.AppSettings.af ? 5 : 6;
  private Android.Widget.RelativeLayout balanceHeaderLayout;
  private Android.Widget.ImageView[] statusIcons;
  private Android.Widget.TextView[] statusLabels;
  private Android.Widget.ProgressBar firstProgressBar;
  private Android.Widget.ProgressBar secondProgressBar;
  private Android.Widget.TextView firstInfoText;
  private Android.Widget.TextView secondInfoText;
  private Android.Widget.TextView thirdInfoText;
  private Android.Views.ViewGroup headerContainer;
  private Android.Views.ViewGroup miaActivationContainer;
  private Android.Views.ViewGroup miaCategoriesContainer;
  private Android.Views.ViewGroup footerContainer;
  private Android.Widget.LinearLayout infoLayout;
  private Android.Widget.RelativeLayout secondaryHeaderLayout;
  private Android.Widget.ViewSwitcher viewSwitcher;
  private Android.Widget.TextView summaryLabel;
  private bool isSearchBlocked;
  private TransactionSearchFragment searchFragment;
  private AdvancedSearchView advancedSearch;

  protected override string GetTitle()
  {
    // A missing owner name, whether from a null controller, account or owner, yields a fixed
    // title. Otherwise the product name wins over the account name.
    HistoryController controller = this.Page;
    string ownerName = controller?.Account?.owner?.name;
    if (ownerName == null)
      return TranslationExtensions.Translate(StringTable.GetString(125939), Dict.Main);
    return this.Page.Product?.GetName() ?? this.Page.Account.GetName();
  }

  protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
  {
    base.PrepareView(inflater, container);
    this.balanceHeaderLayout = this.ScreenView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.history_balance_header);
    this.secondaryHeaderLayout = this.ScreenView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.history_secondary_header);
    this.miaActivationContainer = this.ScreenView.FindViewById<Android.Views.ViewGroup>(Resource.Id.history_mia_activation);
    this.miaCategoriesContainer = this.ScreenView.FindViewById<Android.Views.ViewGroup>(Resource.Id.history_mia_categories);
    this.miaActivationContainer.Click += this.OnMiaCategorisationClicked;
    this.miaCategoriesContainer.Click += this.OnMiaCategorisationClicked;
    this.HistoryList.Scroll += this.OnHistoryScroll;
    this.ScreenView.FindViewById<SwipeRefreshLayout>(Resource.Id.history_content).Refresh += this.OnRefreshRequested;
    this.viewSwitcher = this.ScreenView.FindViewById<Android.Widget.ViewSwitcher>(Resource.Id.history_switcher);
    this.viewSwitcher.Click += this.OnSwitchClicked;
    this.summaryLabel = this.ScreenView.FindViewById<Android.Widget.TextView>(Resource.Id.history_summary);
    this.summaryLabel.Click += this.OnIncomesExpensesClicked;
    // The search fragment is created with this fragment as its host and prepared against the
    // current screen view.
    this.searchFragment = new TransactionSearchFragment(this);
    this.searchFragment.Prepare(this.Context, this.ScreenView);
  }

  private void OnMiaCategorisationClicked(object sender, EventArgs e)
  {
    this.Page.OpenMiaCategorisation();
  }

  private void UpdatePeriodLabel(string month, string year)
  {
    // Leaves the label alone if it was never set up. Debit cards join month and year with a
    // separator string. Other accounts use a translated format filled with two fixed strings, the
    // month and the year.
    if (this.BalanceLabel == null)
      return;
    this.BalanceLabel.Text = this.Page.Account.IsDebitCard() ? string.Concat(month, StringTable.GetString(125072), year) : TranslationExtensions.TranslateFormat(StringTable.GetString(125111), new string[4]
    {
      StringTable.GetString(125067),
      month,
      StringTable.GetString(125069),
      year
    });
  }

  private void UpdateHeaderForPosition(int position)
  {
    TransactionHistoryMonthData monthData = this.GetMonthAt(position);
    // Positions with no month data leave the header unchanged.
    if (monthData == null)
      return;
    base.ShowMonthBalance(monthData.Solde, monthData.showBalances);
    this.UpdatePeriodLabel(Utilities2.GetMonthName(monthData.month), monthData.year.ToString());
  }

  public override void ShowListView()
  {
    base.ShowListView();
    if (this.ContentContainer != null)
      this.ContentContainer.Visibility = Android.Views.ViewStates.Visible;
  }

  public override void HideListView()
  {
    base.HideListView();
    if (this.ContentContainer != null)
      this.ContentContainer.Visibility = Android.Views.ViewStates.Gone;
  }

  private void UpdateMiaViews(bool isMiaInactive)
  {
    // Acts only when AppSettings.af is set. Exactly one of the two MIA containers is then visible:
    // the activation one while MIA is inactive, the categories one otherwise.
    if (!core2.smobile.AppSettings.af)
      return;
    this.miaActivationContainer.Visibility = isMiaInactive ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
    this.miaCategoriesContainer.Visibility = isMiaInactive ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
  }

  public override void ShowHeaderInfos()
  {
    base.ShowHeaderInfos();
    // Credit cards do not get the balance header made visible here, while the secondary header is
    // hidden for every account.
    if (!this.Account.IsCreditCard())
      this.balanceHeaderLayout.Visibility = Android.Views.ViewStates.Visible;
    this.secondaryHeaderLayout.Visibility = Android.Views.ViewStates.Gone;
  }

  private void OnIncomesExpensesClicked(object sender, EventArgs e)
  {
    core2.smobile.Navigator.OpenPFMIncomesExpenses(new RedirectionState(InvokationSource.history_redirect, RedirectionTarget.pfm_categories, null));
  }

  public override void OnCreateOptionsMenu(Android.Views.IMenu menu, Android.Views.MenuInflater inflater)
  {
    base.OnCreateOptionsMenu(menu, inflater);
    // SearchIcon is captured only here. HideMetaControls, ShowMetaControls and action 6 in
    // BlockForAction call it without a null check, so they expect the menu to exist.
    this.SearchIcon = menu.FindItem(Resource.Id.toolbar_search_item);
    if (this.IsSearchAvailable())
      this.SearchIcon.SetTitle(TranslationExtensions.Translate(StringTable.GetString(125223), Dict.Main));
    // The icon shows only with included info, search available, and no contextual view open (IsContextualViewShown).
    this.SearchIcon.SetVisible(this.HasIncludedInfo && this.IsSearchAvailable() && !this.IsContextualViewShown);
  }

  /// <summary>
  /// Set to true while action 2 is blocked and back to false when it is unblocked.
  /// </summary>
  public bool IsSearchBlocked
  {
    get
    {
      return this.isSearchBlocked;
    }
    private set
    {
      this.isSearchBlocked = value;
    }
  }

  public Android.Views.IMenuItem SearchIcon { get; private set; }

  protected override Android.Views.IMenuItem SearchPanel => this.SearchIcon;

  /// <summary>
  /// Starts enabled and is toggled by BlockSearchMode and UnblockSearchMode.
  /// </summary>
  public bool IsSearchEnabled { get; private set; } = true;

  public void BlockSearchMode()
  {
    this.IsSearchEnabled = false;
  }

  public void UnblockSearchMode()
  {
    this.IsSearchEnabled = true;
  }

  public void OpenAdvancedSearch(IFinSitHistorySearchQuery pQuery)
  {
    // Kept in advancedSearch so that ExecuteQuery and CloseAndResetSearch can reach its callback
    // and close flags. CloseAndResetSearch is its close callback.
    this.advancedSearch = new AdvancedSearchView(this.CloseAndResetSearch, pQuery, this.Account.id.key);
    this.OpenContextualView(this.advancedSearch, false);
  }

  /// <summary>
  /// Search is offered only for a non-null, searchable account that is not a debit card, on a page
  /// that is not flagged isTpp.
  /// </summary>
  private bool IsSearchAvailable()
  {
    if (this.Account == null)
      return false;
    if (this.Page.isTpp)
      return false;
    if (!this.Account.IsSearchable())
      return false;
    return !this.Account.IsDebitCard();
  }

  public override void PopulateTextsearch(TransactionInformation[] pTransactions, bool pTooManyResults)
  {
    this.searchFragment.ShowResults(pTransactions, pTooManyResults);
  }

  internal override void SearchButtonWasPressed()
  {
    this.searchFragment.ReceiveActionButton();
    // The search panel is hidden after the search fragment takes the action button.
    SearchPanel.SetVisible(false);
  }

  public IFinSitHistorySearchQuery NewQuery()
  {
    return this.Page.CreateSearchQuery();
  }

  public bool ExecuteQuery(IFinSitHistorySearchQuery pQuery)
  {
    // A successful run closes the advanced search only when one was opened and auto-close is on,
    // and that close callback is CloseAndResetSearch. The run result is returned either way.
    bool flag = this.Page.RunSearch(pQuery);
    if (flag && this.advancedSearch != null && this.IsAutoCloseEnabled)
    {
      Action action = this.advancedSearch.CloseCallback;
      if (action != null)
        action();
    }
    return flag;
  }

  protected override void HideMetaControls()
  {
    base.HideMetaControls();
    this.SearchIcon.SetVisible(false);
  }

  protected override void ShowMetaControls()
  {
    // Calls the base ShowMetaControls and then makes the search icon visible.
    base.ShowMetaControls();
    this.SearchIcon.SetVisible(true);
  }

  internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
  {
    // Nothing opens while the fragment is not attached. The search icon stays visible when
    // keepOptionMenu is true or the menu has not been created.
    if (!this.IsAdded)
      return;
    base.OpenContextualView(frag, keepOptionMenu);
    if (this.SearchIcon == null || keepOptionMenu)
      return;
    this.SearchIcon.SetVisible(false);
  }

  public override void ReloadData(AccountOrigin origin)
  {
    base.ReloadData(origin);
    // The search item shows once there are movements to search.
    this.Activity.InvalidateOptionsMenu();
    // Any MIA status other than ACTIV counts as inactive.
    this.UpdateMiaViews(this.Page.TransactionHistory.miaStatusOfAccount != MiaAccountStatusEnum.ACTIV);
  }

  public override void BlockForAction(int pAction)
  {
    base.BlockForAction(pAction);
    // Only actions 2 and 6 change search state here. UnblockForAction reverses them, re-showing
    // the icon for action 6 only while search is available.
    switch (pAction)
    {
      case 2:
        this.IsSearchBlocked = true;
        break;
      case 6:
        this.SearchIcon.SetVisible(false);
        break;
    }
  }

  public override void UnblockForAction(int pAction, bool pSuccess = true)
  {
    base.UnblockForAction(pAction, pSuccess);
    switch (pAction)
    {
      case 2:
        this.IsSearchBlocked = false;
        break;
      case 6:
        if (this.IsSearchAvailable())
          this.SearchIcon.SetVisible(true);
        break;
    }
  }

  public void ResultSelected(TransactionInformation pTransaction)
  {
    this.OpenContextualView(pTransaction);
  }

  public void TogglePlusAction(bool pVisible)
  {
    if (pVisible)
    {
      this.AddPaymentButton.Visibility = Android.Views.ViewStates.Visible;
      return;
    }
    // Hiding also clears any animation on the button before removing it from the layout.
    this.AddPaymentButton.ClearAnimation();
    this.AddPaymentButton.Visibility = Android.Views.ViewStates.Gone;
  }

  private void OnHistoryScroll(object sender, Android.Widget.AbsListView.ScrollEventArgs e)
  {
    this.UpdateHeaderForPosition(e.FirstVisibleItem);
  }

  private void OnRefreshRequested(object sender, EventArgs e)
  {
    // Pull-to-refresh is ignored while a contextual view is open. Otherwise the controller
    // navigates to a fresh history screen.
    if (!this.IsContextualViewShown)
      this.Page.ReloadHistory();
  }

  private void OnSwitchClicked(object sender, EventArgs e)
  {
    // Any contextual view is closed before the switcher moves to its next child.
    this.CloseContextualView();
    this.viewSwitcher.ShowNext();
  }

  /// <summary>
  /// Called whenever the advanced search closes, including from ExecuteQuery after a successful
  /// run.
  /// </summary>
  private void CloseAndResetSearch()
  {
    this.CloseContextualView();
    // The search fragment is moved to Daily only when the advanced search was closed by its close
    // button or by back.
    if (advancedSearch.IsClosedByButton || this.advancedSearch.IsClosedByBack)
      this.searchFragment.MoveToState(Frequency.Daily);
  }

  private sealed class ListItemLayoutUpdater
  {
    public Android.Views.View rowView;
    public int headerOffset;
    public TransactionHistoryFragment owner;

    public ListItemLayoutUpdater()
    {
    }

    internal void ApplyLayoutParams()
    {
      // Width -1 means match parent. The height fills the list minus headerOffset and 50 dp. With
      // a 1200 px list, a 200 px offset and 50 dp converting to 150 px, the row is 850 px high.
      this.rowView.LayoutParameters = new Android.Widget.AbsListView.LayoutParams(-1, this.owner.HistoryList.Height - this.headerOffset - DimensionConverter.DpToPx(50));
    }
  }

  private sealed class BalanceRefresher
  {
    public TransactionHistoryFragment owner;
    public Amount balance;

    public BalanceRefresher()
    {
    }

    internal void ApplyBalance()
    {
      // Always shows the stored balance with balances enabled.
      this.owner.ShowMonthBalance(this.balance, true);
    }
  }
}
