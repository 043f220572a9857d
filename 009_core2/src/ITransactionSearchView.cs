/*
 * Reloadable transaction search: lazy loading by year and month, text results with a too-many
 * flag, account meta sections, SoldeChanged amount, alias change, and an info modal.
 */
using core2;


interface ITransactionSearchView: IViewPresenter, IReloadable, IFilePresenter
{
	void AliasChanged();
	void PopulateLazyLoading(int pResultYear, int pResultMonth);
	void PopulateTextsearch(TransactionInformation[] pTransactions, bool pTooManyResults);
	void PopulateAccountMetaInformation(bool pSuccess, DataSection[] pData);
	void SoldeChanged(Amount pNewAmount);
	void OpenInformationModal();
}
