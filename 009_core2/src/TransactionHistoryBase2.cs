/*
 * Generic history page for any TransactionHistoryPageBase presenter, with an expandable list of
 * months, an empty label, a running balance and a search fragment. PrepareView binds a HistoryData
 * adapter to the page's HistoryMonths. Child taps and search results both open a detail screen as
 * the contextual view, and whether it is shown is saved in isContextualOpen. Account information
 * opens only while that flag is set, and its data arrives later in PopulateAccountMetaInformation.
 * Queries go to the page, and reloads and lazy month loads replace the adapter's months from the
 * page.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using core2;
using lu.telvevel.snetmobile;
using System;
using System.Collections.Generic;
using static Android.Widget.ExpandableListView;

//Page Showing the transaction history. Query is sent and user is catching up a result.
internal abstract partial class TransactionHistoryBase2<T0> : SequentialPage<T0>, ITransactionSearchView, IViewPresenter, IReloadable, IFilePresenter, TransactionSearchFragment.ISearchHost, ISearchLockable, ISearchToggle
where T0 : TransactionHistoryPageBase
{
    public bool IsSearchBlocked { get; private set; } = false;
    /// <summary>
    /// Changed only by BlockSearchMode and UnblockSearchMode.
    /// </summary>
    public bool IsSearchEnabled { get; private set; } = true;
    public IMenuItem SearchIcon { get; private set; }
    /// <summary>
    /// Set when advanced search opens; ExecuteQuery closes the advanced view only while it is set.
    /// </summary>
    protected bool isQueryPending = false;

    /// <summary>
    /// Passed as-is to every TransactionDetailScreen that OpenTransaction builds.
    /// </summary>
    private const int ANIMATION_OFFSET = 90;
    protected ExpandableListView transactionList;
    protected HistoryData monthAdapter;
    protected TextView summaryLabel;
    protected TextView emptyLabel;
    protected TextView progressLabel;
    private TextView textViewOngoingBalance;
    private View shadowLine;
    private TransactionMail selectedMail;
    /// <summary>
    /// Result of the last OpenTransaction. It gates OpenInformationModal and decides whether
    /// CloseInformationModal closes the view or starts the payment chain.
    /// </summary>
    protected bool isContextualOpen;
    private TransactionSearchFragment searchFragment;
    private AdvancedSearchView advancedSearchView;
    private SwitchablePageBase pageAccountInformationAdapter;

    internal override bool HasNavigationBar => true;

    protected override void ManageData() { }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.transaction_history_page, container, false);
        transactionList = ScreenView.FindViewById<ExpandableListView>(Resource.Id.history_list);
        // The adapter is kept so clicks can look up months and reloads can replace them.
        transactionList.SetAdapter(monthAdapter = new HistoryData(Activity, Page.HistoryMonths, true));
        transactionList.ChildClick += OnTransactionChildClick;
        emptyLabel = ScreenView.FindViewById<TextView>(Resource.Id.history_empty_title);
        textViewOngoingBalance = ScreenView.FindViewById<TextView>(Resource.Id.history_balance);
        // This page is the fragment's search host, so NewQuery, ExecuteQuery and ResultSelected
        // are called back from it.
        searchFragment = new TransactionSearchFragment(this);
        searchFragment.Prepare(Context, ScreenView);
    }
    //METHODS

    public void BlockSearchMode()
    {
        IsSearchEnabled = false;
    }

    public void UnblockSearchMode()
    {
        IsSearchEnabled = true;
    }

    public void OpenAdvancedSearch(IFinSitHistorySearchQuery pQuery)
    {
        // The current account's key scopes the advanced query, and closing goes through
        // CloseContextualView.
        advancedSearchView = new AdvancedSearchView(CloseContextualView, pQuery, Page.CurrentAccount.id.key);
        OpenContextualView(advancedSearchView, false);
        isQueryPending = true;
    }

    public void SoldeChanged(Amount pNewAmount)
    {
        textViewOngoingBalance.Text = pNewAmount.GetPretty();
    }

    /// <summary>
    /// Opens the account's information over the history; returns whether it opened.
    /// </summary>
    private bool HasInformationModalOpen()
    {
        // Credit cards get the card screen; other accounts get AccountInformationView for the
        // current account. The screen is kept in a field so PopulateAccountMetaInformation can
        // fill it later.
        pageAccountInformationAdapter = Page.CurrentAccount.IsCreditCard() ? new CreditCardInformationScreen(CloseContextualView) : new AccountInformationView(CloseContextualView, OpenAccountInformation, Page.CurrentAccount);
        OpenContextualView(pageAccountInformationAdapter, false);
        return IsContextualViewShown;
    }

    private void RefreshView()
    {
        bool hasData = monthAdapter.HasData;
        // Exactly one of the list and the empty label is visible.
        transactionList.Visibility = hasData ? ViewStates.Visible : ViewStates.Gone;
        emptyLabel.Visibility = hasData ? ViewStates.Gone : ViewStates.Visible;
    }

    internal void UpdateSearchItemsVisibility(bool pShouldShow)
    {
        // The action item appears only when asked to and the page has at least one user action; a
        // null or empty array hides it.
        ActionMenuItem.SetVisible(pShouldShow && Page.UserActions != null && Page.UserActions.Length > 0);
        SearchIcon.SetVisible(pShouldShow);
    }

    void OpenMiniModal(object sender, EventArgs eventArgs)
    {
        ToggleSearchAction(true);
        // Shows the search progress, then schedules HideSearchProgress through DelayedExecution
        // with 2000.
        core2.smobile.ApiUrls.DelayedExecution(2000, HideSearchProgress);
    }
    void ToggleSearchAction(bool pRenderVisible)
    {
        // Outside debug mode both labels keep their current state.
        if (!core2.smobile.configStore.IsDebugMode)
            return;

        // true hides the progress label and shows the empty label; false does the reverse.
        progressLabel.Visibility = pRenderVisible ? ViewStates.Invisible : ViewStates.Visible;
        emptyLabel.Visibility = pRenderVisible ? ViewStates.Visible : ViewStates.Invisible;
    }

    protected void OnTransactionChildClick(object sender, ChildClickEventArgs args)
    {
        // The group position picks the month and the child position indexes its transactionData
        // array.
        var pTransaction = monthAdapter.GetMonth(args.GroupPosition).transactionData[args.ChildPosition];
        OpenTransaction(pTransaction);
    }

    protected bool OpenTransaction(TransactionInformation transactionInformation)
    {
        // The detail screen's back callback routes into this page's back handling; the other
        // callbacks link it to the connection check, mail authorization and resolution.
        var transactionDetail = new TransactionDetailScreen(CloseContextualView, () =>
        {
            BackButtonWasPressed();
        }, Page.CheckConnection, InformationModalOpenIfNecessary, OpenResolutionModal, transactionInformation, Page.CurrentAccount.IsCreditCard(), ANIMATION_OFFSET);

        OpenContextualView(transactionDetail, false);

        // Records in isContextualOpen whether the detail view is actually shown, and returns that
        // value.
        return isContextualOpen = IsContextualViewShown;
    }

    public void OpenInformationModal()
    {
        if (!isContextualOpen)
            return;

        // The information load is requested only after its screen has actually opened.
        if (!HasInformationModalOpen())
            return;

        Page.LoadAccountInformation();
    }

    private void InformationModalOpenIfNecessary(TransactionMail mail)
    {
        // Starts authorization for the mail: the subject goes in as text and the request is built
        // from the mail's transaction, the current account key and the mail id.
        new AuthorizationStartScreen(null, MailAndDocumentsPage.MailboxState.Ready, mail.subject, string.Empty, string.Empty)
        {
            TransactionRequest = mail.Transaction.CreateTransactionInformationObject(Page.CurrentAccount.id.key, mail.Id)
        }.InvokeWithSource(InvokationSource.sitfin_redirect, false);
    }

    private void CloseInformationModal(object sender, EventArgs eventArgs)
    {
        if (isContextualOpen)
            CloseContextualView();
        else
            Page.StartPaymentChain();
    }

    private void OpenAccountInformation(core2.Account pAmount)
    {
        // The contextual view closes before the communication opens for the given account's id.
        CloseContextualView();
        core2.smobile.Navigator.OpenCommunication(new core2.ID(CoreRes.Code_330002, 2), new List<core2.ID>() { pAmount.id }, new RedirectionState(InvokationSource.sitfin_redirect, RedirectionTarget.none, null));
    }

    private void OpenResolutionModal(core2.ID callId)
    {
        Page.CanShowAccount(callId);
    }

    public void PopulateTextsearch(TransactionInformation[] pTransactions, bool pTooManyResults)
    {
        searchFragment.ShowResults(pTransactions, pTooManyResults);
    }

    internal override void SearchButtonWasPressed()
    {
        searchFragment.ReceiveActionButton();
        ActionMenuItem.SetVisible(false);
    }

    public IFinSitHistorySearchQuery NewQuery()
    {
        return Page.CreateSearchQuery();
    }

    public bool ExecuteQuery(IFinSitHistorySearchQuery pQuery)
    {
        bool lValue = Page.RunSearch(pQuery);

        // Only a successful run closes the advanced view, and only while an advanced query is
        // pending.
        if (lValue && advancedSearchView != null && isQueryPending)
            advancedSearchView.CloseCallback?.Invoke();

        return lValue;
    }

    public void ResultSelected(TransactionInformation pTransaction)
    {
        OpenTransaction(pTransaction);
    }

    public void TogglePlusAction(bool pVisible)
    {
        if (pVisible)
        {
            // Showing leaves animations alone; hiding first clears any running animation on the
            // list.
            transactionList.Visibility = ViewStates.Visible;
            return;
        }

        transactionList.ClearAnimation();
        transactionList.Visibility = ViewStates.Gone;
    }

    public void PopulateLazyLoading(int pResultYear, int pResultMonth)
    {
        monthAdapter.ReplaceMonths(Page.HistoryMonths);
        // Months are replaced before the loaded year and month are looked up, so the index points
        // into the new data.
        transactionList.ExpandGroup(monthAdapter.IndexOfMonth(pResultYear, pResultMonth));
    }

    public void PopulateAccountMetaInformation(bool pSuccess, DataSection[] pData)
    {
        // Fills the screen made by HasInformationModalOpen, which must have run first.
        pageAccountInformationAdapter.ShowSections(pData);
    }

    public void ReloadData(AccountOrigin origin)
    {
        // The origin is not used: months always come from the page, then list and empty label are
        // refreshed.
        monthAdapter.ReplaceMonths(Page.HistoryMonths);
        RefreshView();
    }

    public void AliasChanged()
    {
    }

    private void HideSearchProgress()
    {
        ToggleSearchAction(false);
    }

    void RefitLayout()
    {
        if (IsContextualViewShown)
            shadowLine.SetBackgroundResource(Resource.Color.confirm_background);
    }

    void ToggleViewModelSearchViewVisibility()
    {
        CloseContextualView();
        // Needs an existing advanced view. The fragment moves to Daily only if that view was
        // closed by its button or by back.
        if (advancedSearchView.IsClosedByButton || advancedSearchView.IsClosedByBack)
            searchFragment.MoveToState(Frequency.Daily);
    }
}
