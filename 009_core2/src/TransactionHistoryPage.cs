/*
 * Loan history page: the shared history base driven by a LoanDashboardPresenter, plus a button
 * added to the root view that asks the presenter to start a new application. RemoveEmptyMonths
 * drops months without transactions from the list that Utilities2.DeepCopy returns, not from the
 * list passed in.
 */
using Android.Support.V4.View;
using core2;
using System;
using System.Collections.Generic;

internal class TransactionHistoryPage : TransactionHistoryBase2<LoanDashboardPresenter>, ILoanHistoryView, ITransactionSearchView, IViewPresenter, IReloadable, IFilePresenter
{
    private ViewPager pager;

    private List<TransactionHistoryMonthData> RemoveEmptyMonths(List<TransactionHistoryMonthData> months)
    {
        List<TransactionHistoryMonthData> filteredMonths = Utilities2.DeepCopy<List<TransactionHistoryMonthData>>(months);
        filteredMonths.RemoveAll(month => month.transactionData.Length == 0);
        return filteredMonths;
    }

    /// <summary>
    /// The history, with a button under it that starts a new application.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
    {
        // The base inflates and binds the history first, so ScreenView exists before the button is
        // added.
        base.PrepareView(inflater, container);
        // The root must be a ViewGroup for the following cast; the button is appended after the
        // existing children.
        var returnButton = new Android.Widget.Button(Context) { Id = Resource.Id.history_return_button };
        returnButton.Click += OnReturnClicked;
        ((Android.Views.ViewGroup)ScreenView).AddView(returnButton);
    }

    private void OnReturnClicked(object sender, EventArgs eventArgs)
    {
        Page.StartNewApplication();
    }
}
