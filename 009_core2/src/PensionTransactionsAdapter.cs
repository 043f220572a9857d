/*
 * Feeds an expandable list with pension transactions grouped by year: each year is a group headed
 * by its own header text, and each transaction is a child row. SetYears swaps the list of years
 * and redraws it, and FindYearIndex maps a year to its group position.
 */
using System;
using System.Collections.Generic;

internal class PensionTransactionsAdapter : ExpandableListAdapterBase
{
    List<core2.SPensionTransactionsByYear> trxByYear = new List<core2.SPensionTransactionsByYear>();
    System.Action onClickYear;

    public override int GroupCount
    {
        get
        {
            return this.trxByYear.Count;
        }
    }

    internal PensionTransactionsAdapter(Android.App.Activity activity, List<core2.SPensionTransactionsByYear> trxByYear, Action onClickYear) : base(activity)
    {
        this.trxByYear = trxByYear;
        this.onClickYear = onClickYear;
    }

    public override int GetChildrenCount(int groupPosition)
    {
        // A year with no transactions array has no children instead of failing.
        if (trxByYear[groupPosition].Transactions == null)
        {
            return 0;
        }
        return trxByYear[groupPosition].Transactions.Length;
    }

    /// <summary>
    /// A transaction shows its name, date, amount and net amount.
    /// </summary>
    public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
    {
        // A recycled row is reused; otherwise a new one is inflated.
        Android.Views.View row = convertView ?? HostActivity.LayoutInflater.Inflate(Resource.Layout.pension_transaction_view, null);
        core2.SPensionTransaction transaction = trxByYear[groupPosition].Transactions[childPosition];
        row.FindViewById<Android.Widget.TextView>(Resource.Id.pension_transaction_type).Text = transaction.Name;
        // Dates show as a two-digit day and month and a four-digit year, separated by slashes.
        row.FindViewById<Android.Widget.TextView>(Resource.Id.pension_transaction_date).Text = transaction.TransactionDate.ToString("dd/MM/yyyy");
        // A null amount or net amount gives a null text.
        row.FindViewById<Android.Widget.TextView>(Resource.Id.pension_transaction_subscription).Text = transaction.Amount?.GetPretty();
        row.FindViewById<Android.Widget.TextView>(Resource.Id.pension_transaction_details).Text = transaction.NetAmount?.GetPretty();
        return row;
    }

    public override string GetGroupHeader(int groupPosition)
    {
        return trxByYear[groupPosition].GetHeaderText();
    }

    private void Expander_Click(object sender, System.EventArgs e)
    {
        if (onClickYear == null)
        {
            return;
        }
        onClickYear();
    }

    internal void SetYears(List<core2.SPensionTransactionsByYear> pTransactions)
    {
        trxByYear = pTransactions;
        NotifyDataSetChanged();
    }

    internal int FindYearIndex(int year)
    {
        // Returns -1 when no group has that year.
        return this.trxByYear.FindIndex(x => x.Year == year);
    }
}
