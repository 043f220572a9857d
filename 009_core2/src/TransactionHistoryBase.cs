/*
 * Base page for an account's transaction history. It shows the months that hold transactions in an
 * expandable list, or an empty state, and opens panels over the list for a transaction's detail or
 * for account or card information. PrepareView inflates the page and wires the controls,
 * ManageData takes the account, and ManageView reloads once the presenter holds a history.
 * IsContextualOpen, IsPendingDismiss and IsCloseRequested track the panel. TryCloseContextualView
 * uses them so that refresh and information actions first close an open panel. The presenter fills
 * the information panel through the IPfmView methods.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using core2;

internal abstract partial class TransactionHistoryBase :
    SequentialPage<HistoryController>,
    IPfmView,
    IViewPresenter,
    IReloadable,
    IFilePresenter,
    ExpandableListView.IOnChildClickListener,
    ExpandableListView.IOnGroupClickListener,
    ExpandableHeader.IExpandableHeader
{
    /// <summary>
    /// Colour that HideMetaControls and RefreshHeaderBackground set on the header.
    /// </summary>
    private const int HeaderBackgroundResource = Resource.Color.message_list_view_color;

    private bool isBusy;

    /// <summary>
    /// Null when the presenter reports no history available.
    /// </summary>
    protected List<TransactionHistoryMonthData> MonthSegments;
    protected wsTransactionHistoryOut TransactionHistoryResponse;

    /// <summary>
    /// Adapter created by the first ReloadData and reused afterwards.
    /// </summary>
    protected HistoryData HistoryGroups;

    protected Account Account;

    FrameLayout expandableHeaderView;
    protected RelativeLayout ContextualPanel;
    RelativeLayout historyContainer;
    protected ExpandableListView HistoryList;
    Android.Views.View foldingView;
    protected Android.Views.View HeaderBackground;
    protected TextView BalanceLabel;
    protected TextView PrimaryLabel;
    protected TextView SecondaryLabel;
    TextView paidAmount;
    RelativeLayout transactionHistoryEmptyState;
    protected ImageView IconView;
    protected TextView TitleLabel;
    protected TextView SubtitleLabel;
    protected ExpandableHeader HeaderState;
    TransactionEditView transactionEditView;

    protected ViewGroup ContentContainer;

    protected bool IsPendingDismiss;
    protected bool IsContextualOpen;
    protected bool IsChildSelectionLocked;
    protected bool IsCloseRequested;
    protected bool IsAutoCloseEnabled;

    /// <summary>
    /// Only the account or card information panel is stored here, so IsFragmentActive ignores
    /// transaction detail panels.
    /// </summary>
    private SwitchablePageBase contextualView;
    private TransactionMail selectedMail;

    /// <summary>
    /// Header height, 75 or 76 by the ac setting, used when the balance label is hidden.
    /// </summary>
    private readonly int headerHeightWhenOpenedIfHidden = smobile.AppSettings.ac ? 75 : 76;
    private readonly int headerHeightWhenOpenedIfVisible = 96;

    private bool _swipingLastMotionWasVertical = true;
    private int headerWhenOpened = -1;
    private int oldHeaderWhenOpened = -1;

    protected abstract string GetTitle();

    /// <summary>
    /// The search item of the options menu, once a subclass has one.
    /// </summary>
    protected virtual IMenuItem SearchPanel => null;

    /// <summary>
    /// The button that adds a payment from the history.
    /// </summary>
    protected Android.Views.View AddPaymentButton;

    /// <summary>
    /// expandableHeaderView, HeaderBackground, AddPaymentButton and SecondaryLabel are not found
    /// here; they must be assigned before the members that use them run.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.transaction_history_page, container, false);
        HistoryList = ScreenView.FindViewById<ExpandableListView>(Resource.Id.history_list);
        BalanceLabel = ScreenView.FindViewById<TextView>(Resource.Id.history_balance);
        PrimaryLabel = ScreenView.FindViewById<TextView>(Resource.Id.history_month_balance);
        ContextualPanel = ScreenView.FindViewById<RelativeLayout>(Resource.Id.history_contextual_panel);
        foldingView = ScreenView.FindViewById(Resource.Id.history_folding);
        transactionHistoryEmptyState = ScreenView.FindViewById<RelativeLayout>(Resource.Id.history_empty_state);
        IconView = ScreenView.FindViewById<ImageView>(Resource.Id.history_empty_icon);
        TitleLabel = ScreenView.FindViewById<TextView>(Resource.Id.history_empty_title);
        ContentContainer = ScreenView.FindViewById<ViewGroup>(Resource.Id.history_content);
        // The page itself handles child and group clicks.
        HistoryList.SetOnChildClickListener(this);
        HistoryList.SetOnGroupClickListener(this);
        ScreenView.FindViewById(Resource.Id.history_load_button).Click += OnAccountsListLoadButtonClicked;
        ScreenView.FindViewById(Resource.Id.history_category_settings).Click += OnCategorySettingsSelected;
        // Any change of the checkbox, checked or not, only closes the open panel.
        ScreenView.FindViewById<CheckBox>(Resource.Id.history_dont_show_again).CheckedChange += (sender, e) => OnAccountsListDontShowAgainChanged(e.IsChecked);
    }

    protected override void ManageData()
    {
        Account = Page.Account;
    }

    /// <summary>
    /// Shows the movements once the presenter has loaded them.
    /// </summary>
    protected override void ManageView()
    {
        // Nothing is shown until the presenter holds a history.
        if (Page.TransactionHistory != null)
        {
            ReloadData(AccountOrigin.Automatic);
        }
    }

    /// <summary>
    /// Shows the months that hold transactions, or the empty state when none do.
    /// </summary>
    public virtual void ReloadData(AccountOrigin origin)
    {
        // Segments are rebuilt first, then passed to a new adapter or swapped into the existing
        // one.
        LoadMonthSegments();
        if (HistoryGroups == null)
        {
            HistoryGroups = new HistoryData(Activity, MonthSegments, true);
            HistoryList.SetAdapter(HistoryGroups);
        }
        else
        {
            HistoryGroups.ReplaceMonths(MonthSegments);
        }
        // HasIncludedInfo reads the adapter's HasData, so the choice reflects the months just
        // loaded.
        if (HasIncludedInfo)
        {
            ShowListView();
        }
        else
        {
            HideListView();
        }
    }

    public virtual void PopulateLazyLoading(int pResultYear, int pResultMonth)
    {
        ReloadData(AccountOrigin.Automatic);
    }

    /// <summary>
    /// Every month stays expanded, so a tap on its header does nothing.
    /// </summary>
    public bool OnGroupClick(ExpandableListView parent, View clickedView, int groupPosition, long id)
    {
        // Returning true marks the click handled, so the ExpandableListView does not collapse or
        // expand the group.
        return true;
    }

    public void ReduceHeader(bool fullTransition = false)
    {
        expandableHeaderView.Visibility = ViewStates.Gone;
    }

    public void ExpandHeader(bool fullTransition = false)
    {
        expandableHeaderView.Visibility = ViewStates.Visible;
    }

    protected virtual void ShowMetaControls()
    {
        AddPaymentButton.Visibility = ViewStates.Visible;
    }

    public virtual void ShowHeaderInfos()
    {
        ContextualPanel.Visibility = ViewStates.Visible;
    }

    public virtual void HideListView()
    {
        HistoryList.Visibility = foldingView.Visibility = ViewStates.Gone;
        transactionHistoryEmptyState.Visibility = ViewStates.Visible;
        PrepareEmptyState();
    }

    protected virtual void PrepareEmptyState()
    {
    }

    /// <summary>
    /// The month shown at the given row of the list, or null past the last row.
    /// </summary>
    protected TransactionHistoryMonthData GetMonthAt(int position)
    {
        // Each group takes one header row plus its children; e.g. with groups of 3 and 2 children
        // (4 and 3 rows), position 5 becomes 1 in the second group and gives its month, while 7
        // runs past the end and gives null.
        for (int group = 0; HistoryGroups != null && group < HistoryGroups.GroupCount; group++)
        {
            int rows = 1 + HistoryGroups.GetChildrenCount(group);
            if (position < rows)
            {
                return HistoryGroups.GetMonth(group);
            }
            position -= rows;
        }
        return null;
    }

    /// <summary>
    /// Shows the balance of the month at the top of the list, when the month shows balances.
    /// </summary>
    protected void ShowMonthBalance(Amount pSolde, bool pShowBalances)
    {
        // A null amount clears the text; Invisible keeps the label's space in the layout.
        PrimaryLabel.Text = pSolde?.GetPretty();
        PrimaryLabel.Visibility = pShowBalances ? ViewStates.Visible : ViewStates.Invisible;
    }

    /// <summary>
    /// Opens the detail of a transaction over the history; returns whether it opened.
    /// </summary>
    protected bool OpenContextualView(TransactionInformation pTransaction)
    {
        // Categorised transactions get the edit view, editable only when the page is not isTpp;
        // others get the detail screen, sized by the current header height.
        PFMCategorisedTransaction categorised = pTransaction as PFMCategorisedTransaction;
        if (categorised != null)
        {
            // Kept so OnCategoryUpdated can reach the last categorised transaction opened.
            transactionEditView = new TransactionEditView(null, CloseContextualView, Page.EnsureConnected, null, OnDetailsRequested, null, null, categorised, !Page.isTpp, Page.LastUpdated);
            OpenContextualView(transactionEditView, false);
        }
        else
        {
            OpenContextualView(new TransactionDetailScreen(CloseContextualView, null, Page.EnsureConnected, null, OnDetailsRequested, pTransaction, Page.isTpp, GetHeaderHeight()), false);
        }
        // Setting IsContextualOpen makes OnChildClick ignore taps and TryCloseContextualView close
        // this panel next.
        return IsContextualOpen = IsContextualViewShown;
    }

    /// <summary>
    /// Closes the open panel and then leaves the history.
    /// </summary>
    void CloseAndLeave()
    {
        // The panel closes before the page is popped.
        CloseContextualView();
        smobile.Navigator.Pop();
    }
    internal override bool HasNavigationBar => true;

    protected bool IsBusy
    {
        get => isBusy;
        set => isBusy = value;
    }

    protected bool HasIncludedInfo => HistoryGroups != null && HistoryGroups.HasData;
    protected bool IsPanelVisible => ContextualPanel != null && ContextualPanel.Visibility == ViewStates.Visible;

    protected TransactionHistoryBase()
    {
    }

    public void HidePrimaryLabel()
    {
        if (smobile.configStore.IsDebugMode)
        {
            PrimaryLabel.Visibility = ViewStates.Invisible;
        }
    }

    void OnDebugLabelClicked(object sender, EventArgs args)
    {
        // Shows the debug labels, then hides them again after 2000 ms; both steps do nothing
        // outside debug mode.
        ToggleDebugLabels(true);
        smobile.ApiUrls.DelayedExecution(2000d, HideDebugLabels);
    }

    void ToggleDebugLabels(bool show)
    {
        if (!smobile.configStore.IsDebugMode)
            return;

        // The labels swap: showing makes PrimaryLabel visible and SecondaryLabel invisible, and
        // hiding does the reverse.
        SecondaryLabel.Visibility = show ? ViewStates.Invisible : ViewStates.Visible;
        PrimaryLabel.Visibility = show ? ViewStates.Visible : ViewStates.Invisible;
    }

    void HideDebugLabels()
    {
        ToggleDebugLabels(false);
    }

    void LoadMonthSegments()
    {
        // Copies the presenter's records into a new list before keeping only the months with
        // transactions.
        MonthSegments = Page.IsHistoryAvailable() ? new List<TransactionHistoryMonthData>(Page.TransactionHistory.records).GetSegmentsWithTransactions() : null;
    }

    /// <summary>
    /// With pClearAll false, any visible information panel is closed and false returned, so no data
    /// is shown; with true, it reports whether that panel is visible.
    /// </summary>
    bool IsFragmentActive(bool pClearAll)
    {
        if (!pClearAll)
        {
            if (contextualView != null && contextualView.IsVisible)
            {
                CloseContextualView();
            }
            return false;
        }
        return contextualView != null && contextualView.IsVisible;
    }

    #region IPfmView Implementation
    void IPfmView.PopulateAccountMetaInformation(bool pClearAll, DataSection[] pInformations)
    {
        if (IsFragmentActive(pClearAll))
        {
            contextualView.ShowSections(pInformations);
        }
    }

    void IPfmView.PopulateCreditCardMetaInformation(bool pClearAlll, CreditCardInformation pInformations)
    {
        if (IsFragmentActive(pClearAlll))
        {
            (contextualView as CreditCardInformationScreen).ShowCardInformation(pInformations);
        }
    }

    public virtual void PopulateTextsearch(TransactionInformation[] pTransactions, bool pTooManyResults){}
    public virtual void SoldeChanged(Amount pNewAmount){ }
    public virtual void FutureMovementCanceled(){ }
    public virtual void FutureMovementCanceledBeforeEdit(){ }
    #endregion

    protected virtual void HideMetaControls()
    {
        // Restores the header colour and hides the search item when a subclass provides one.
        HeaderBackground.SetBackgroundResource(HeaderBackgroundResource);

        SearchPanel?.SetVisible(false);

        // The animation is cleared first so it cannot act on the button once it is gone.
        AddPaymentButton.ClearAnimation();
        AddPaymentButton.Visibility = ViewStates.Gone;
    }

    protected int GetHeaderHeight()
    {
        // A scrolled header is expanded first, so the height chosen below matches a fully shown
        // header.
        if (HeaderState != null && HeaderState.scrollOffset != 0)
        {
            ExpandHeader(true);
        }

        if (BalanceLabel.Visibility != ViewStates.Visible)
        {
            return headerHeightWhenOpenedIfHidden;
        }
        return headerHeightWhenOpenedIfVisible;
    }

    protected bool TryOpenContextualView()
    {
        int headerHeight = GetHeaderHeight();
        // Both panel kinds get the close callback and the header height; the account panel also
        // gets the communication handler.
        if (Account.IsCreditCard())
        {
            contextualView = new CreditCardInformationScreen(new Action(CloseContextualView), headerHeight);
        }
        else
        {
            contextualView = new AccountInformationView(new Action(CloseContextualView), new Action<Account>(HandleCommunicationClicked), Account, headerHeight);
        }
        OpenContextualView(contextualView, false);

        return IsContextualOpen = IsContextualViewShown;
    }

    /// <summary>
    /// Standing orders open recurring payments, OP_NATURE_VIR operations open the payment chain,
    /// and any other operation gets no action (null).
    /// </summary>
    protected Action GetRowAction(TransactionInformation pTransaction)
    {
        if (pTransaction.IsStandingOrder())
        {
            return () => smobile.Navigator.OpenRecurringPayments();
        }
        if (pTransaction.operationNature == OperationNatureEnum.OP_NATURE_VIR)
        {
            return new Action(Page.OpenPaymentChain);
        }
        return null;
    }

    /// <summary>
    /// A pending dismiss is handled before an open panel, and IsCloseRequested makes either close
    /// also leave the page; each branch clears its flag and returns true, and false means nothing
    /// was open.
    /// </summary>
    protected bool TryCloseContextualView()
    {
        if (IsPendingDismiss)
        {
            if (IsCloseRequested)
            {
                CloseAndLeave();
            }
            else
            {
                CloseContextualView();
            }
            IsPendingDismiss = false;
            return true;
        }

        if (IsContextualOpen)
        {
            if (IsCloseRequested)
            {
                CloseAndLeave();
            }
            else
            {
                CloseContextualView();
            }
            IsContextualOpen = false;
            return true;
        }
        return false;
    }

    public virtual void ShowListView()
    {
        HistoryList.Visibility = foldingView.Visibility = ViewStates.Visible;
        transactionHistoryEmptyState.Visibility = ViewStates.Gone;
    }

    void UpdateTitle()
    {
        TitleLabel.Text = Page.GetTitle();
    }

    void OnHistoryRefreshTriggered()
    {
        // A refresh while a panel is open only closes the panel; the next refresh reloads.
        if (TryCloseContextualView())
            return;

        Page.ReloadHistory();
    }

    void HandleCommunicationClicked(Account account)
    {
        CloseContextualView();
        // Opens communication for this account only, with a fixed code and a redirection state
        // marked as coming from sitfin.
        smobile.Navigator.OpenCommunication(
                            new ID(CoreRes.Code_330002, 2),
                           new List<ID> { account.id },
                           new RedirectionState(
                            InvokationSource.sitfin_redirect,
                            RedirectionTarget.none,
                            null
                           )
                        );
    }

    void OnDetailsRequested(ID pId)
    {
        Page.ShouldOpenDetails(pId);
    }

    /// <summary>
    /// Works as a toggle: an open panel is closed; otherwise the information panel opens, and only
    /// when it shows does the presenter load data, which returns through the IPfmView populate
    /// methods.
    /// </summary>
    void LoadAdvancedTransactionHistory()
    {
        if (TryCloseContextualView())
            return;

        if (!TryOpenContextualView())
            return;

        Page.LoadCreditCardOrAccountInfo();
    }

    public void OpenInformationModal()
    {
        LoadAdvancedTransactionHistory();
    }

    public bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
    {
        // Taps are swallowed while a panel is open, waiting to be dismissed or locked; every path
        // returns true, so the list does no further handling.
        if (IsPendingDismiss || IsContextualOpen || IsChildSelectionLocked)
        {
            return true;
        }

        // The child position is used directly as an index into the month's transactionData.
        TransactionInformation transaction = HistoryGroups.GetMonth(groupPosition).transactionData[childPosition];
        // Header information is shown only when a panel opened and the contextual panel is not yet
        // on screen.
        if (OpenContextualView(transaction) && !ContextualPanel.IsShown)
        {
            ShowHeaderInfos();
        }
        return true;
    }

    public void InitExpandableHeader()
    {
        headerWhenOpened = oldHeaderWhenOpened;
        // Height becomes the measured height plus 30 dp, so the view must have been measured
        // already.
        expandableHeaderView.LayoutParameters.Height = expandableHeaderView.MeasuredHeight + DimensionConverter.DpToPx(30);
    }

    public void OnCategoryUpdated(PFMCategoryEnum category)
    {
        transactionEditView.SetCategory(category);
    }

    public void AliasChanged()
    {
    }

    void OnMailSendClicked(object sender, EventArgs e)
    {
        CloseContextualView();
        // The panel closes before the selected mail is sent.
        Page.SendTransactionMail(selectedMail);
    }

    void OnAccountsListLoadButtonClicked(object sender, EventArgs e)
    {
        OnHistoryRefreshTriggered();
    }

    void RefreshHeaderBackground()
    {
        // The colour is reset only while a contextual view is on screen.
        if (IsContextualViewShown)
        {
            HeaderBackground.SetBackgroundResource(HeaderBackgroundResource);
        }
    }

    void OnAccountsListDontShowAgainChanged(bool pNewValue)
    {
        CloseContextualView();
    }

    void OnCategorySettingsSelected(object sender, EventArgs e)
    {
        // The category settings button reloads the history from the presenter.
        Page.ReloadHistory();
    }
}
