/*
 * Shows categorised transactions as an expandable month list whose sticky header names and totals
 * the month of the first visible group. Populate and ShowMonth both feed the
 * MonthlyTransactionsAdapter, and ShowMonth also expands the requested month. Scrolling recomputes
 * the header from the first visible position, and when a scroll settles the list glides to a
 * stored offset. A contextual edit panel takes category changes while it is open, and closing it
 * asks the container to refresh its data. Scroll state is saved on pause and restored later.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using core2;

internal sealed partial class TransactionsExpandableFragment : BaseFragment
{
    /// <summary>
    /// Must exist before Populate or ShowMonth, which call it without a null check.
    /// </summary>
    MonthlyTransactionsAdapter categoriesProcess;
    /// <summary>
    /// Kept beside the adapter because RefreshHeader indexes it by group position.
    /// </summary>
    List<PFMCategorisedTransactionsForMonth> categorisedTransactions;
    PFMCategorisedTransaction selectedTransaction;
    TransactionEditPanel contextualView;
    int categoriesOffset, firstElementOffset;
    TextView expensesLabel, expensesAmount, expensesPct;
    TextView incomesAmount, incomePct;
    ImageView indicator;
    bool displayBudgetContext;
    View progressBar;
    int headerHeight, footerHeight;
    ViewGroup searchBarContainer;
    bool isSearchVisible;

    public TransactionsExpandableFragment()
        : base(TranslationExtensions.Translate(StringTable.GetString(118211), Dict.Main))
    {
    }

    protected override void RestoreListViewState()
    {
        if (lstTransactions == null)
        {
            return;
        }

        // Posted, so it runs after the restore on the next line has moved the list.
        lstTransactions.Post(UpdateStickyHeaderState);
        saver?.OnRestore(lstTransactions);
    }

    public override void OnPause()
    {
        if (saver != null)
        {
            saver.OnSave(lstTransactions);
        }

        base.OnPause();
    }

    internal void ExitContextualMode(bool enterBudgetMode)
    {
        CloseContextualView();
        displayBudgetContext = false;
        contextualView?.SetViewVisible(false);

        // The header returns to the accepted mode only when the panel reports it is removing; the
        // container refresh runs either way.
        if (contextualView.IsRemoving)
        {
            SetHeader(DisplayMode.Accepted, Title, true);
        }

        Container.RefreshParentData();
    }

    public void ApplyCategory(PFMCategoryEnum category)
    {
        contextualView.SetCategory(category);
    }

    public void RefreshContent()
    {
        contextualView.ToggleCategory();
    }

    internal void ShowMonth(List<PFMCategorisedTransactionsForMonth> categorisedTransactions, DateTime currentMonth)
    {
        categoriesProcess.SetMonths(categorisedTransactions);
        // A month not in the list gives -1, and then no group is expanded.
        int month = categoriesProcess.FindMonthIndex(currentMonth);
        if (month >= 0)
            (lstTransactions as ExpandableListView).ExpandGroup(month);
    }

    void listView_scrollstate_changed(object sender, AbsListView.ScrollStateChangedEventArgs e)
    {
        if (e.ScrollState == ScrollState.Idle)
        {
            // Posted to run after this scroll-state callback returns.
            lstTransactions.Post(ScrollToFirstElement);
        }
    }

    protected override void RefreshHeader(int firstVisibleItem)
    {
        // The index is a group position; a list shorter than it leaves the header unchanged.
        if (categorisedTransactions != null && categorisedTransactions.Count > firstVisibleItem)
        {
            string label = DateTimeExtensions.ToMonthYearName(categorisedTransactions[firstVisibleItem].yearMonth);
            expensesAmount.Text = categorisedTransactions[firstVisibleItem].totalExpensesAmount?.GetPretty();
            expensesPct.Text = TranslationExtensions.TranslateFormat(StringTable.GetString(118225), new[] { StringTable.GetString(117291), string.Empty });
            expensesLabel.Text = label;

            Amount amount = categorisedTransactions[firstVisibleItem].totalIncomesAmount;
            incomesAmount.Text = amount?.GetPretty();
            incomePct.Text = TranslationExtensions.TranslateFormat(StringTable.GetString(117294), new[] { StringTable.GetString(117291), string.Empty });
        }
    }

    void ExcludeTransaction(ID transactionID)
    {
        Container.Page.ExcludeTransaction(transactionID);
    }

    Action GetActionForTransaction(TransactionInformation ti)
    {
        switch (ti.operationNature)
        {
            case OperationNatureEnum.OP_NATURE_OPE:
            case OperationNatureEnum.OP_NATURE_DOM:
                return () => smobile.Navigator.OpenRecurringPayments();

            case OperationNatureEnum.OP_NATURE_VIR:
                return () => smobile.Navigator.BuildPaymentChain().InvokeWithCallback(false, null);

            default:
                // Other natures get no action, so callers must check for null before invoking.
                return null;
        }
    }

    internal override void NotifyDataSetChanged()
    {
    }

    protected override void OnScroll(object sender, AbsListView.ScrollEventArgs e)
    {
        UpdateStickyHeaderState();
    }

    internal void Populate(List<PFMCategorisedTransactionsForMonth> pTransactionsByMonth)
    {
        categorisedTransactions = pTransactionsByMonth;
        categoriesProcess.SetMonths(pTransactionsByMonth);
        BindData();
    }

    /// <summary>
    /// Leaves any open transaction and shows the list from its top.
    /// </summary>
    internal void Reset()
    {
        if (contextualView != null)
        {
            ExitContextualMode(false);
        }
        lstTransactions?.SetSelection(0);
    }

    void UpdateStickyHeaderState()
    {
        // Converts the flat first-visible index into a packed group and child position and keeps
        // only the group, which is what RefreshHeader indexes by.
        long position = (lstTransactions as ExpandableListView).GetExpandableListPosition(lstTransactions.FirstVisiblePosition);
        RefreshHeader(ExpandableListView.GetPackedPositionGroup(position));
    }

    void ScrollToFirstElement()
    {
        // Scrolls so row firstElementOffset is at the top, over 100 ms.
        lstTransactions.SmoothScrollToPositionFromTop(firstElementOffset, 0, 100);
    }

    void SearchBarClose_Click(object sender, EventArgs e)
    {
        searchBarContainer.Visibility = ViewStates.Gone;
    }
}
