using System;
using System.Collections.Generic;
using Android.App;
using core2;

internal sealed class CategoriesSelectionAdapter : PfmExpandableAdapter
{
	readonly Action<bool, int, int> _addBudgetCategory;

	public CategoriesSelectionAdapter(Activity activity, List<PFMCategoriesForMonth> categories,
		Action<bool, int, int> addBudgetCategory) : base(activity, categories)
	{
		_addBudgetCategory = addBudgetCategory;
	}

	bool sectionHasCategories(int groupPosition)
	{
		return monthGroups[groupPosition].expenseCategories != null ||
			   monthGroups[groupPosition].incomeCategories != null;
	}

	public override int GetChildrenCount(int groupPosition)
	{
		// Expenses and incomes share rows side by side, so the row count is the longer of the two
		// lists.
		return monthGroups[groupPosition].isSectionLoaded && sectionHasCategories(groupPosition) ? Math.Max(monthGroups[groupPosition].expenseCategories.Length, monthGroups[groupPosition].incomeCategories.Length) : 0;
	}

	public override string GetGroupHeader(int groupPosition)
	{
		return DateTimeExtensions.ToMonthYearName(monthGroups[groupPosition].yearMonth);
	}
}

/// <summary>
/// Holds the header and footer holders of one group so both can be stored in a single view tag.
/// </summary>
internal class GroupHeaderViews : Java.Lang.Object
{
	public GroupViewHolder header;
	public GroupViewHolder footer;
}
