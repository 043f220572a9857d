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

        if (listView != null)
        {
            listView.SetSelectionAfterHeaderView();
            RefreshHeader(0);
        }
    }
}
