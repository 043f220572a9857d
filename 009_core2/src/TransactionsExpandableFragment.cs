using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using core2;

internal sealed partial class TransactionsExpandableFragment : BaseFragment
{
    MonthlyTransactionsAdapter categoriesProcess;
    List<PFMCategorisedTransactionsForMonth> categorisedTransactions;
    PFMCategorisedTransaction selectedTransaction;
    TransactionEditPanel contextualView;
    int categoriesOffset, firstElementOffset;
    TextView expensesLabel, expensesAmount, expensesPct;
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
        if (listView == null)
        {
            return;
        }

        // Posted so the sticky header is computed after the list has laid out its restored rows.
        listView.Post(UpdateStickyHeaderState);
        _stateRestorer?.OnRestore(listView);
    }

    public override void OnPause()
    {
        if (_stateRestorer != null)
        {
            _stateRestorer.OnSave(listView);
        }

        base.OnPause();
    }

    /// <summary>
    /// The enterBudgetMode argument is not read here; leaving contextual mode always clears the
    /// budget context.
    /// </summary>
    internal void ExitContextualMode(bool enterBudgetMode)
    {
        CloseContextualView();
        displayBudgetContext = false;
        contextualView?.SetViewVisible(false);

        // contextualView is read here without a null check, unlike the line above, so it must
        // exist by this point.
        if (contextualView.IsRemoving)
        {
            ChangeDisplayMode(DisplayMode.Accepted, Title, true);
        }

        Host.RefreshParentData();
    }

    public void ApplyCategory(PFMCategoryEnum category)
    {
        contextualView.AddCategory(category);
    }

    public void RefreshContent()
    {
        contextualView.ToggleCategory();
    }

    internal void ShowMonth(List<PFMCategorisedTransactionsForMonth> categorisedTransactions, DateTime currentMonth)
    {
        categoriesProcess.SetMonths(categorisedTransactions);
        (listView as ExpandableListView).ExpandGroup(categoriesProcess.FindMonthIndex(currentMonth));
    }

    void listView_scrollstate_changed(object sender, AbsListView.ScrollStateChangedEventArgs e)
    {
        // Once scrolling stops, the list snaps so the item at firstElementOffset sits at the top.
        if (e.ScrollState == ScrollState.Idle)
        {
            listView.Post(ScrollToFirstElement);
        }
    }

    protected override void RefreshHeader(int firstVisibleItem)
    {
        // firstVisibleItem is a group index into categorisedTransactions; out-of-range values
        // leave the header unchanged.
        if (categorisedTransactions != null && categorisedTransactions.Count > firstVisibleItem)
        {
            string label = DateTimeExtensions.ToMonthYearName(categorisedTransactions[firstVisibleItem].yearMonth);
            ExpensesLabel.Text = categorisedTransactions[firstVisibleItem].totalExpensesAmount?.GetPretty();
            ExpensesPct.Text = TranslationExtensions.TranslateFormat(StringTable.GetString(118225), new[] { StringTable.GetString(117291), string.Empty });
            expensesLabel.Text = label;

            Amount amount = categorisedTransactions[firstVisibleItem].totalIncomesAmount;
            IncomesAmount.Text = amount?.GetPretty();
            incomePct.Text = TranslationExtensions.TranslateFormat(StringTable.GetString(117294), new[] { StringTable.GetString(117291), string.Empty });
        }
    }

    void ExcludeTransaction(ID transactionID)
    {
        Host.Page.ExcludeTransaction(transactionID);
    }

    /// <summary>
    /// Only standing orders and incoming transfers open a detail screen; any other nature yields
    /// null, meaning no action.
    /// </summary>
    Action GetActionForTransaction(TransactionInformation ti)
    {
        switch (ti.operationNature)
        {
            case OperationNatureEnum.StandingOrder:
                return OpenStandingOrder;

            case OperationNatureEnum.TransferIn:
                return OpenTransaction;

            default:
                return null;
        }
    }

    internal override void NotifyDataSetChanged()
    {
    }

    void UpdateStickyHeaderState()
    {
        // The flat first visible position is converted to a packed position so its group index
        // selects the month shown in the header.
        long position = (listView as ExpandableListView).GetExpandableListPosition(listView.FirstVisiblePosition);
        RefreshHeader(ExpandableListView.GetPackedPositionGroup(position));
    }

    void ScrollToFirstElement()
    {
        // Scrolls over 100 ms and aligns the target row flush with the top edge.
        listView.SmoothScrollToPositionFromTop(firstElementOffset, 0, 100);
    }

    void SearchBarClose_Click(object sender, EventArgs e)
    {
        searchBarContainer.Visibility = ViewStates.Gone;
    }
}
