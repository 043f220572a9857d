using System.Collections.Generic;
using Android.App;
using core2;

internal sealed class MonthlyCategoriesAdapter : PfmExpandableAdapter
{
	public MonthlyCategoriesAdapter(Activity activity, List<PFMCategoriesForMonth> categories) : base(
		activity, categories)
	{
	}

	/// <summary>
	/// True when either list is non-null, so callers that then read both lengths must allow for
	/// one of the lists being null.
	/// </summary>
	bool sectionHasCategories(int groupPosition)
	{
		return monthGroups[groupPosition].expenseCategories != null ||
			   monthGroups[groupPosition].incomeCategories != null;
	}

	public override int GetChildrenCount(int groupPosition)
	{
		// Two extra rows are the expense and income section headers, e.g. 3 expenses and 2 incomes
		// give 7 children.
		return monthGroups[groupPosition].isSectionLoaded && sectionHasCategories(groupPosition) ? (monthGroups[groupPosition].expenseCategories == null ? 0 : monthGroups[groupPosition].expenseCategories.Length) + (monthGroups[groupPosition].incomeCategories == null ? 0 : monthGroups[groupPosition].incomeCategories.Length) + 2 : 0;
	}

	bool itemIsHeader(int groupPosition, int childPostion)
	{
		var expenseCategories = monthGroups[groupPosition].expenseCategories;
		// Headers sit at 0 and right after the expense rows, e.g. with 3 expenses the income
		// header is child 4.
		return childPostion == 0 || (expenseCategories == null ? 0 : expenseCategories.Length) + 1 == childPostion;
	}

	public override bool IsChildSelectable(int groupPosition, int childPosition)
	{
		return !itemIsHeader(groupPosition, childPosition);
	}

	/// <summary>
	/// Child 0 heads the expenses and the child after the last expense heads the incomes; the rows
	/// between and after them show one category each.
	/// </summary>
	public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
	{
		Android.Views.View row = HostActivity.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
		if (!itemIsHeader(groupPosition, childPosition))
		{
			var group = monthGroups[groupPosition];
			int expenseCount = group.expenseCategories == null ? 0 : group.expenseCategories.Length;
			row.FindViewById<Android.Widget.TextView>(Resource.Id.bodyText).Text = (childPosition <= expenseCount ? group.expenseCategories[childPosition - 1] : group.incomeCategories[childPosition - expenseCount - 2]).category.GetLabel();
		}
		return row;
	}

	public override string GetGroupHeader(int groupPosition)
	{
		// A loaded month with categories shows no header text; otherwise the month name stands in
		// for the empty content.
		return monthGroups[groupPosition].isSectionLoaded && sectionHasCategories(groupPosition)
			? string.Empty
			: DateTimeExtensions.ToMonthYearName(monthGroups[groupPosition].yearMonth);
	}
}
