/*
 * Lazily loaded view, filled per year, by filter, or with account meta sections.
 */
using core2;


interface ILazyLoadingView: IViewPresenter
{
	void PopulateLazyLoading(int year);
	void PopulateFilteredData();
	void PopulateAccountMetaInformation(bool pSuccess, DataSection[] pData);
	void OpenInformationModal();
}
