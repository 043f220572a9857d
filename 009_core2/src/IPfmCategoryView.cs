/*
 * PFM category view, notified of category updates, that lazily loads transactions for a given
 * month.
 */
using System;
using core2;

interface IPfmCategoryView: IViewPresenter, IReloadable, IFilePresenter
{
	void OnCategoryUpdated(PFMCategoryEnum category);
    void PopulateTransactionsLazyLoading(DateTime yearMonth);
}
