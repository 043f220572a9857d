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
	/// True when either list is non-null, so callers that then read both lengths expect both lists
	/// to be present together.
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
		return monthGroups[groupPosition].isSectionLoaded && sectionHasCategories(groupPosition) ? monthGroups[groupPosition].expenseCategories.Length + monthGroups[groupPosition].incomeCategories.Length + 2 : 0;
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

	public override string GetGroupHeader(int groupPosition)
	{
		// A loaded month with categories shows no header text; otherwise the month name stands in
		// for the empty content.
		return monthGroups[groupPosition].isSectionLoaded && sectionHasCategories(groupPosition)
			? string.Empty
			: DateTimeExtensions.ToMonthYearName(monthGroups[groupPosition].yearMonth);
	}
}
