/*
 * Backs an expandable month list in which each child row pairs an expense category with the income
 * category at the same index. A tap on either side reports its kind and position through the
 * callback given at construction. Groups come from the base class's monthGroups. A group has
 * children only once it is loaded and holds at least one category list, and the longer list sets
 * its row count.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class CategoriesSelectionAdapter : PfmExpandableAdapter
{
	/// <summary>
	/// Called with (isExpense, groupPosition, childPosition) of the tapped cell; the receiver
	/// resolves the category from those indexes.
	/// </summary>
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
		// Example: 3 expense and 5 income categories give 5 rows, and rows 3 and 4 show only an
		// income cell. A null list counts as 0.
		return monthGroups[groupPosition].isSectionLoaded && sectionHasCategories(groupPosition) ? Math.Max(monthGroups[groupPosition].expenseCategories?.Length ?? 0, monthGroups[groupPosition].incomeCategories?.Length ?? 0) : 0;
	}

	/// <summary>
	/// A row shows the expense and the income category at its position; tapping one adds it to the
	/// budget.
	/// </summary>
	public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
	{
		View row = HostActivity.LayoutInflater.Inflate(Resource.Layout.comparison_dual_row, null);
		BindCategory(row.FindViewById(Resource.Id.comparison_dual_expenses), monthGroups[groupPosition].expenseCategories, true, groupPosition, childPosition);
		BindCategory(row.FindViewById(Resource.Id.comparison_dual_incomes), monthGroups[groupPosition].incomeCategories, false, groupPosition, childPosition);
		return row;
	}

	void BindCategory(View cell, PFMCategoryWithAmount[] categories, bool isExpense, int groupPosition, int childPosition)
	{
		// A cell past the end of its own list is made invisible rather than gone, so the other
		// side keeps its column.
		if (categories == null || childPosition >= categories.Length)
		{
			cell.Visibility = ViewStates.Invisible;
			return;
		}
		cell.FindViewById<TextView>(Resource.Id.comparison_row_title).Text = categories[childPosition].category.GetLabel();
		cell.Click += (sender, e) => _addBudgetCategory(isExpense, groupPosition, childPosition);
	}

	public override string GetGroupHeader(int groupPosition)
	{
		return DateTimeExtensions.ToMonthYearName(monthGroups[groupPosition].yearMonth);
	}
}

internal class GroupHeaderViews : Java.Lang.Object
{
	public GroupViewHolder header;
	public GroupViewHolder footer;
}
