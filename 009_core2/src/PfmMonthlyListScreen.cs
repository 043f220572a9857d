/*
 * Fragment that lists months as expandable groups of expense and income categories. Populate
 * stores the months, creates the adapter on the first call and binds it. ShowMonth swaps in new
 * groups and expands the current month. While scrolling, the header shows the month of the top
 * visible expanded group. Tapping a category opens its transactions for that month.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using core2;

//fragment
internal sealed class PfmMonthlyListScreen:BaseFragment {
	private List<PFMCategoriesForMonth> months;
	private PfmExpandableAdapter adapter;
	/// <summary>
	/// Set once Populate has supplied data.
	/// </summary>
	bool loaded;
	TextView headerText;

	/// <summary>
	/// The title given to the base is a translated string-table entry.
	/// </summary>
	public PfmMonthlyListScreen() : base(TranslationExtensions.Translate(StringTable.GetString(118093),Dict.Main)) {
	}

	protected override void RestoreListViewState () {
		if(lstTransactions != null) {
			((lstTransactions as ExpandableListView)).Post(RestoreHeader);
			IListStateful state=saver;
			if(state == null)
				return;
			state.OnRestore((base.lstTransactions));
		}
	}
	protected override void BindData () {
		var elv=lstTransactions as ExpandableListView;
		if(elv != null)
			elv.SetAdapter(adapter);
		base.BindData();
	}
	void OnChildClick (object sender,ExpandableListView.ChildClickEventArgs e) {
		// Children count one slot before the expenses. For example, with 3 expenses, expenseCount
		// is 4 and children 1 to 3 map to expenses 0 to 2.
		int expenseCount= months[e.GroupPosition].expenseCategories.Length+1;
        	int child = e.ChildPosition;
		PFMCategoryEnum category;
		if (child < expenseCount) {
                	category=months[e.GroupPosition].expenseCategories[e.ChildPosition-1].category;
		} else {
			// Past the expenses the offset is 2. With 3 expenses, child 5 gives 5 - 3 - 2 = 0, the
			// first income.
			int i = e.ChildPosition-months[e.GroupPosition].expenseCategories.Length-2;
			category = months[e.GroupPosition].incomeCategories[i].category;
		}
		new TransactionCategoryPage(new TransactionsListScreen(),category,months[e.GroupPosition].yearMonth,false).InvokeNavigation(false);
	}

	protected override void OnScroll (object sender,AbsListView.ScrollEventArgs e) {
		// The flat first-visible index is converted to a packed position, and the group is
		// extracted from it.
		long position=(lstTransactions as ExpandableListView).GetExpandableListPosition(e.FirstVisibleItem);
		int group=ExpandableListView.GetPackedPositionGroup(position);
		// topPos stops the header from being rewritten while the same group stays on top.
		if(topPos != group && (lstTransactions as ExpandableListView).IsGroupExpanded(group)) {
			topPos=group;
			RefreshHeader(group);
		}
	}
	internal void ShowMonth (List<PFMCategoriesForMonth> monthGroups,DateTime currentMonth) {
		// Expands the current month's group; FindGroupIndex returns -1 when that month is absent
		// from the list, and then no group is expanded.
		this.adapter.SetMonthGroups(monthGroups);
		int group = this.adapter.FindGroupIndex(currentMonth);
		if (group >= 0)
			((lstTransactions as ExpandableListView)).ExpandGroup(group);
	}
	/// <summary>
	/// Does nothing here; the adapter is notified through SetMonthGroups instead.
	/// </summary>
	internal override void NotifyDataSetChanged () {
	}

	/// <summary>
	/// The months are listed by category; the list is built on the first call.
	/// </summary>
	internal void Populate (List<PFMCategoriesForMonth> monthGroups) {
		months=monthGroups;
		// The adapter is created only once; later calls reuse it with the new list.
		if(adapter == null)
			adapter=new MonthlyCategoriesAdapter(Activity,months);
		else
			adapter.SetMonthGroups(months);
		loaded=true;
		BindData();
	}

	protected override void RefreshHeader (int group) {
		// Indexes months directly, so the group must lie within the months passed to Populate.
		headerText.Text=DateTimeExtensions.ToMonthYearName(months[group].yearMonth);
	}
	private void UpdateHeader () {
		long position=((lstTransactions as ExpandableListView)).GetExpandableListPosition(lstTransactions.FirstVisiblePosition);
		RefreshHeader(ExpandableListView.GetPackedPositionGroup(position));
	}
	private void RestoreHeader () {
		long position=((lstTransactions as ExpandableListView)).GetExpandableListPosition(lstTransactions.FirstVisiblePosition);
		RefreshHeader(ExpandableListView.GetPackedPositionGroup(position));
	}
}
