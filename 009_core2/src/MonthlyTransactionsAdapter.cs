/*
 * Lists transactions grouped by month in an expandable list: each group is one month, and each
 * child shows its transaction's beneficiary name. SetMonths swaps the month list and redraws.
 * FindMonthIndex lets a caller find which group to expand for a given month.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using core2;

internal sealed class MonthlyTransactionsAdapter : ExpandableListAdapterBase
{
    List<PFMCategorisedTransactionsForMonth> _categories;

    /// <summary>
    /// A null list gives zero groups, so the adapter can be built before data arrives.
    /// </summary>
    public override int GroupCount => _categories == null ? 0 : _categories.Count;

    public MonthlyTransactionsAdapter(Activity activity, List<PFMCategorisedTransactionsForMonth> categories)
        : base(activity)
    {
        _categories = categories;
    }

    public override string GetGroupHeader(int groupPosition)
    {
        return DateTimeExtensions.ToMonthYearName(_categories[groupPosition].yearMonth);
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return _categories != null && _categories[groupPosition].transactions != null ? _categories[groupPosition].transactions.Length : 0;
    }

    public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
    {
        Android.Views.View row = convertView ?? HostActivity.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
        // A transaction without a beneficiary leaves the row blank.
        row.FindViewById<TextView>(Resource.Id.bodyText).Text = _categories[groupPosition].transactions[childPosition].beneficiary?.name;
        return row;
    }

    public void SetMonths(List<PFMCategorisedTransactionsForMonth> categoriesList)
    {
        _categories = categoriesList;
        NotifyDataSetChanged();
    }

    internal int FindMonthIndex(DateTime dateTime)
    {
        // Matches yearMonth exactly, so the given DateTime must equal the stored value in full;
        // returns -1 when nothing matches.
        return _categories.FindIndex(cc => cc.yearMonth == dateTime);
    }
}

internal class TransactionRowHolder : Java.Lang.Object
{
    public TextView descriptionText;
    public TextView dateText;
    public ImageView categoryIcon;
    public ImageView statusIcon;
    public ImageView typeIcon;
}
