/*
 * PFM filter view: category updates, applying filters, per-month lazy loading of categories and
 * transactions, and page selection by index.
 */
using System;
using core2;

interface IPfmFilterView: IViewPresenter, IReloadable, IFilePresenter
{
	void OnCategoryUpdated(PFMCategoryEnum category);
    void ApplyFilteredResults();
    void PopulateCategoriesLazyLoading(DateTime yearMonth);
    void PopulateTransactionsLazyLoading(DateTime yearMonth);
    void SetCurrentPage(int pIndex);
}
