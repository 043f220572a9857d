/*
 * Screen that lists a category's categorised transactions by month in an expandable list. The
 * header shows one month's expense or income total, and tapping a transaction opens a
 * TransactionEditPanel as the contextual view. Data comes from Page.CategorisedTransactions:
 * ManageView and ReloadData copy the whole array into the adapter and show month 0, while lazy
 * loading refreshes the adapter and expands the requested month. isPanelOpen keeps a second panel
 * from opening. ResetContextualPanel, the panel's close callback, clears that flag, restores the
 * header, hides the mail confirmation and runs the page's return action.
 */
using System;

using Android.Views;
using Android.Widget;

using System.Collections.Generic;

using core2;

sealed partial class TransactionsListScreen : SequentialPage<TransactionCategoryPage>, IPfmCategoryView, IViewPresenter, IReloadable, IFilePresenter
{
    internal override bool HasNavigationBar { get { return true; } }

    private ExpandableListView listView;
    private TextView amountText;
    private TextView monthText;

    private int selectedGroup;
    private int selectedChild;
    /// <summary>
    /// The row ScrollToSelection scrolls to once list scrolling goes idle.
    /// </summary>
    private int scrollPosition;

    private TextView headerMonthText;
    private TextView stickyAmountText;
    private TextView stickyMonthText;

    private ImageView categoryImage;

    private MonthlyTransactionsAdapter monthsAdapter;
    private TransactionEditPanel editPanel;

    private PFMCategorisedTransaction selectedTransaction;

    /// <summary>
    /// Set from IsContextualViewShown when a panel opens and cleared by ResetContextualPanel. While
    /// it is true, tapping a transaction opens nothing.
    /// </summary>
    private bool isPanelOpen;

    private ViewGroup overlayContainer;
    private View footerView;

    public TransactionsListScreen()
    {
    }

    private void UpdateMonthHeader(int monthIndex)
    {
        // Leaves the header as it is for a null or empty array. monthIndex is not range-checked,
        // so it must be a valid index.
        if (base.Page.CategorisedTransactions != null && base.Page.CategorisedTransactions.Length != 0)
        {
            // Expense categories show totalExpensesAmount, and all others show totalIncomesAmount.
            if (base.Page.IsExpense)
            {
                this.amountText.Text = base.Page.CategorisedTransactions[monthIndex].totalExpensesAmount.GetPretty();
            }
            else
            {
                this.amountText.Text = base.Page.CategorisedTransactions[monthIndex].totalIncomesAmount.GetPretty();
            }
            this.monthText.Text = DateTimeExtensions.ToMonthYearName(base.Page.CategorisedTransactions[monthIndex].yearMonth);
            this.headerMonthText.Text = this.monthText.Text;
        }
    }

    private void OnTransactionClicked(object sender, Android.Widget.ExpandableListView.ChildClickEventArgs args)
    {
        // Handled is true only when a panel actually opened, so taps that open nothing go to the
        // list's default handling.
        args.Handled = this.OpenEditPanel(base.Page.CategorisedTransactions[args.GroupPosition].transactions[args.ChildPosition], base.Page.CategorisedTransactions[args.GroupPosition].yearMonth);
    }

    internal void ResetContextualPanel(bool pReload)
    {
        // Closes the view before clearing isPanelOpen, so a later tap can open a new panel.
        this.CloseContextualView();
        this.isPanelOpen = false;
        // A missing editPanel counts as not removing, so the display mode is still reset.
        if (this.editPanel == null || !this.editPanel.IsRemoving)
        {
            // The header reverts to the label of the page's first category.
            this.SetHeader(DisplayMode.Rejected, PfmCategoryExtensions.GetLabel(base.Page.Categories[0]), true);
        }
        if (this.editPanel != null)
        {
            this.editPanel.SetViewVisible(false);
        }
        // Runs last, after the panel and header have been reset.
        base.Page.RunReturnAction();
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        // Inflated without attaching to container. The view is kept in ScreenView.
        ScreenView = inflater.Inflate(Resource.Layout.category_transactions_screen, container, false);
        this.listView = ScreenView.FindViewById<ExpandableListView>(Resource.Id.category_transactions_list);
        this.amountText = ScreenView.FindViewById<TextView>(Resource.Id.category_transactions_amount);
        this.monthText = ScreenView.FindViewById<TextView>(Resource.Id.category_transactions_month);
        this.headerMonthText = ScreenView.FindViewById<TextView>(Resource.Id.category_transactions_header_month);
        this.overlayContainer = ScreenView.FindViewById<ViewGroup>(Resource.Id.category_transactions_overlay);
        // The adapter starts with no months. ReloadData or PopulateTransactionsLazyLoading fill
        // it.
        this.listView.SetAdapter(this.monthsAdapter = new MonthlyTransactionsAdapter(Activity, null));
        this.listView.ChildClick += this.OnTransactionClicked;
        this.listView.ScrollStateChanged += this.OnListScrollStateChanged;
        this.overlayContainer.Click += this.OnOverlayClicked;
    }

    protected override void ManageData()
    {
    }

    /// <summary>
    /// Shows the months once the presenter has loaded them.
    /// </summary>
    protected override void ManageView()
    {
        // Waits until months exist, because the List copy in ReloadData throws on a null array.
        if (base.Page.CategorisedTransactions != null)
        {
            this.ReloadData(AccountOrigin.Automatic);
        }
    }

    private void OnListScrollStateChanged(object sender, Android.Widget.AbsListView.ScrollStateChangedEventArgs args)
    {
        if (args.ScrollState == Android.Widget.ScrollState.Idle)
        {
            // Posted to the list's queue, so the smooth scroll starts after the idle state change
            // has been handled.
            listView.Post(new System.Action(this.ScrollToSelection));
        }
    }

    private void OpenTransaction(ID transactionId)
    {
        base.Page.BeginNavigation(transactionId);
    }

    private System.Action GetSavingGoalAction(TransactionInformation transaction)
    {
        // Both saving-goal withdrawals and deposits open the saving goals. Any other nature gives
        // null.
        if (transaction.operationNature == OperationNatureEnum.savingGoalWithdrawal)
        {
            return new System.Action(this.OpenSavingGoals);
        }
        if (transaction.operationNature == OperationNatureEnum.depositOnSaving)
        {
            return new System.Action(this.OpenSavingGoals);
        }
        return null;
    }

    private void OpenSavingGoals()
    {
        // Redirects to the PFM dashboard as direct access, with no target and no extra state.
        core2.smobile.Navigator.RedirectToPFMDashboard(new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null));
    }

    /// <summary>
    /// Opens the categorised transaction in the edit panel; returns whether it opened.
    /// </summary>
    private bool OpenEditPanel(TransactionInformation pTransaction, System.DateTime pYearMonth)
    {
        // The cast gives null for transactions that are not categorised, and those are never
        // opened.
        this.selectedTransaction = pTransaction as PFMCategorisedTransaction;
        if (this.selectedTransaction == null || this.isPanelOpen)
        {
            return false;
        }
        // Arguments in order: close goes to ResetContextualPanel, exit to CloseContextualView, and
        // removal to OpenTransaction. The can-close, mail, category and month callbacks are null,
        // and visible lines stay at 5.
        this.editPanel = new TransactionEditPanel(this.ResetContextualPanel, this.CloseContextualView, null, null, this.OpenTransaction, null, null, this.selectedTransaction, true, pYearMonth);
        this.OpenContextualView(this.editPanel, false);
        // isPanelOpen follows whether the contextual view really showed, and that same value is
        // returned.
        return this.isPanelOpen = this.IsContextualViewShown;
    }

    public void ReloadData(AccountOrigin origin)
    {
        // Copies the array into a new list on each call, then shows month 0 in the header.
        this.monthsAdapter.SetMonths(new System.Collections.Generic.List<core2.PFMCategorisedTransactionsForMonth>(base.Page.CategorisedTransactions));
        this.UpdateMonthHeader(0);
    }

    public void PopulateTransactionsLazyLoading(System.DateTime yearMonth)
    {
        this.monthsAdapter.SetMonths(new System.Collections.Generic.List<core2.PFMCategorisedTransactionsForMonth>(Page.CategorisedTransactions));
        if ((listView != null))
        {
            // FindMonthIndex gives the group to expand. The null check covers calls made before
            // PrepareView.
            this.listView.ExpandGroup(this.monthsAdapter.FindMonthIndex(yearMonth));
        }
    }

    public void OnCategoryUpdated(core2.PFMCategoryEnum category)
    {
        // Forwards the new category to the edit panel created most recently.
        this.editPanel.SetCategory(category);
    }

    private void ScrollToSelection()
    {
        // Smooth-scrolls to the row over 100 ms, with no offset from the top.
        listView.SmoothScrollToPositionFromTop(this.scrollPosition, 0, 100);
    }

    private void OnOverlayClicked(object sender, System.EventArgs args)
    {
        overlayContainer.Visibility = Android.Views.ViewStates.Gone;
    }

    private sealed class LayoutHeightAdjuster
    {
        public TransactionsListScreen owner;
        public int heightOffset;

        internal void ApplyLayoutHeight()
        {
            // Full width, and height equal to the list height minus heightOffset. For example, a
            // 1200 px list with an offset of 200 gives a 1000 px footer. The list must already be
            // laid out for Height to mean anything.
            owner.footerView.LayoutParameters = new Android.Widget.AbsListView.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, owner.listView.Height - this.heightOffset);
        }
    }
}
