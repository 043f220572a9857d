/*
 * Shows the comparison's expense and income categories side by side in a dual adapter, and opens
 * the filter page inside a dialog fragment rather than a contextual view.
 */
using Android.Widget;
using core2;

internal sealed class ComparisonSummaryFragment : ComparisonFragmentBase
{
    ComparisonFilterDialog filterDialogFragment;
    TextView currentExpensesText, previousExpensesText, currentIncomesText, previousIncomesText;
    bool isInitialized;

    public override void UpdateData(PFMComparison data)
    {
        comparison = data;

        ((ComparisonDualAdapter)adapter).SetCategories(comparison.expensesCategories, comparison.incomesCategories);

        if (lstTransactions != null)
        {
            lstTransactions.SetSelectionAfterHeaderView();
            RefreshHeader(0);
        }
    }

    protected override void InitAdapter()
    {
        adapter = new ComparisonDualAdapter(Activity, comparison.expensesCategories, comparison.incomesCategories, null);
    }

    /// <summary>
    /// The filter page opens in a dialog.
    /// </summary>
    protected override void OpenFilters()
    {
        filterDialog = new ComparisonFilterPage(ExitFilters) { Filter = Container.Page.comparisonFilter };
        filterDialogFragment = new ComparisonFilterDialog(filterDialog);
        filterDialogFragment.Show(FragmentManager, null);
    }

    protected override void ExitFilters()
    {
        // The dialog may never have been opened, hence the null-conditional; clearing the field
        // lets the next OpenFilters make a fresh one.
        filterDialogFragment?.Dismiss();
        filterDialogFragment = null;
        base.ExitFilters();
    }
}
