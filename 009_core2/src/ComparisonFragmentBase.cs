/*
 * Shared base for the comparison screens. Subclasses build their own adapter and filter view,
 * while this class attaches the adapter to the list, restores scroll state and labels the header.
 * Data arrives through SetComparison, which creates the adapter on first use and binds it. OnStart
 * rebinds only once an adapter exists, so a fragment started before any data shows an empty list.
 */
using System;
using Android.Views;
using Android.Widget;
using core2;

internal abstract partial class ComparisonFragmentBase : BaseFragment
{
    protected PFMComparison comparison;
    protected ComparisonBaseAdapter adapter;
    protected ComparisonFilterPage filterDialog;
    RelativeLayout headerLayout;
    View headerBackground, filterButton;

    protected abstract void OpenFilters();

    protected abstract void InitAdapter();

    public abstract void UpdateData(PFMComparison data);

    internal ComparisonFragmentBase()
        : base(TranslationExtensions.Translate(StringTable.GetString(117497), Dict.Main))
    {
    }

    public override void OnStart()
    {
        base.OnStart();

        if (adapter != null)
        {
            BindData();
            RestoreListViewState();
        }
    }

    internal void SetComparison(PFMComparison comparison)
    {
        this.comparison = comparison;

        // The adapter is built once and kept; later comparisons only rebind it here.
        if (adapter == null)
        {
            InitAdapter();
        }

        BindData();
    }

    protected override void RestoreListViewState()
    {
        if (lstTransactions != null)
        {
            saver?.OnRestore(lstTransactions);
        }
    }

    protected override void BindData()
    {
        // Before the view exists there is no list to attach to; OnStart binds again once an
        // adapter exists.
        if (lstTransactions == null)
        {
            return;
        }

        lstTransactions.Adapter = adapter;
        base.BindData();
    }

    internal override void CloseContextualView()
    {
        // Clears the header backdrop before the base class closes the view.
        headerBackground.SetBackgroundResource(Android.Resource.Color.Transparent);
        base.CloseContextualView();
    }

    internal override void NotifyDataSetChanged()
    {
    }

    protected override void OnScroll(object sender, AbsListView.ScrollEventArgs e)
    {
    }

    void FilterButton_Click(object sender, EventArgs e)
    {
        OpenFilters();
    }

    void ResetButton_Click(object sender, EventArgs e)
    {
        ExitFilters();
    }

    /// <summary>
    /// Leaves filter mode; the filter page is dropped.
    /// </summary>
    protected virtual void ExitFilters()
    {
        // Subclasses close their own filter view first and then call this.
        filterDialog = null;
    }

    /// <summary>
    /// The header names the month of the first compared period.
    /// </summary>
    protected override void RefreshHeader(int firstVisibleItem)
    {
        if (sl1_title != null && comparison != null)
            sl1_title.Text = DateTimeExtensions.ToMonthYearName(comparison.GetFirstComparisonDate());
    }
}
