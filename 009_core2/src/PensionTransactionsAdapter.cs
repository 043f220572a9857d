using System;
using System.Collections.Generic;

/// <summary>
/// Expandable list of pension transactions grouped by year, one group per year.
/// </summary>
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
        // A year with no transaction array shows as an empty group rather than failing.
        if (trxByYear[groupPosition].Transactions == null)
        {
            return 0;
        }
        return trxByYear[groupPosition].Transactions.Length;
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
        // Clicks are ignored when no year callback was given.
        onClickYear();
    }

    internal void SetYears(List<core2.SPensionTransactionsByYear> pTransactions)
    {
        // The list is replaced, not copied, so later changes by the caller show up here too.
        trxByYear = pTransactions;
        NotifyDataSetChanged();
    }

    internal int FindYearIndex(int year)
    {
        // Returns -1 when the year is not in the list, as FindIndex does.
        return this.trxByYear.FindIndex(x => x.Year == year);
    }
}
