/*
 * Container for three PFM child screens: monthly categories, transactions and comparison. It
 * passes data from its page object to whichever children exist. ReloadData, ResetPages and the
 * lazy-loading methods skip any child that is null. ApplyFilteredResults and OnCategoryUpdated
 * call their child directly. GetEvent maps a child page to its navigation event.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

using core2;

using static lu.telvevel.snetmobile.SharedDesignData;


class PfmOverviewPage : TypedSearchPageContainer<MailRequestFlow>, IPfmFilterView, IViewPresenter, IReloadable, IFilePresenter
{
	private PfmMonthlyListScreen monthlyCategories;
	private TransactionsExpandableFragment transactions;
	private ComparisonFragmentBase comparison;
	/// <summary>
	/// Translated once, when the instance is created.
	/// </summary>
	private string localizedTitle = TranslationExtensions.Translate(StringTable.GetString(78637), Dict.Main);

	protected override void ManageData()
	{
	}

	public void ApplyFilteredResults()
	{
		comparison.UpdateData(Page.Comparison);
	}

	protected override NavigationEvent GetEvent(SearchPage page)
	{
		SearchPage current = page;
		PfmMonthlyListScreen categoriesPage = monthlyCategories;
		// Pages are matched by reference against the three fields in this order; any other page
		// gives NavigationEvent.none.
		if (current == categoriesPage)
			return NavigationEvent.invokePFMCategories;
		else if (current == transactions)
			return NavigationEvent.invokePFMMovements;
		else if (current == comparison)
			return NavigationEvent.invokePFMAnalyze;
		return NavigationEvent.none;
	}

	public void SetCurrentPage(int pIndex)
	{
		SetCurrentIndex(pIndex);
	}

	internal override bool OnPageChanged(SearchPage source, SearchPage target)
	{
		// Accepts every page change without further checks.
		return true;
	}

	internal void RefreshParentData()
	{
		Page.RunPendingAction();
	} 

	public void ReloadData(AccountOrigin origin)
	{ 
		TransactionsExpandableFragment transactionsPage = transactions;
		if (transactionsPage != null)
		{
			// Each child receives the page object's full per-month list, not a single month.
			List<PFMCategorisedTransactionsForMonth> transactionsByMonth = Page.TransactionsByMonth;
			transactionsPage.Populate(transactionsByMonth);
		}
 
		PfmMonthlyListScreen categoriesPage = monthlyCategories;
		if (categoriesPage != null)
			categoriesPage.Populate(Page.CategoriesByMonth);
		 
		ComparisonFragmentBase comparisonPage = comparison;
		// The comparison screen is refreshed last, from the page's current comparison data.
		if (comparisonPage == null)
			return;

		comparisonPage.UpdateData(Page.Comparison);
	}
 
	public void ResetPages()
	{
		TransactionsExpandableFragment transactionsPage = transactions;
		if (transactionsPage == null)
			return;

		// Only the transactions screen has reset state; the other children are left as they are.
		transactionsPage.Reset();
	}

	public void PopulateCategoriesLazyLoading(DateTime yearMonth)
	{
		PfmMonthlyListScreen categoriesPage = monthlyCategories;
		if (categoriesPage == null)
			return;

		// Shows only the given month, taken from the full per-month category list.
		categoriesPage.ShowMonth(Page.CategoriesByMonth, yearMonth);
	}

	public void PopulateTransactionsLazyLoading(DateTime yearMonth)
	{
		TransactionsExpandableFragment transactionsPage = transactions;
		if (transactionsPage == null)
			return;

		// Same pattern as the categories method, but for the transactions screen.
		transactionsPage.ShowMonth(Page.TransactionsByMonth, yearMonth);
	}

	public void OnCategoryUpdated(PFMCategoryEnum category)
	{
		transactions.ApplyCategory(category);
	}
}
