/*
 * Reloadable quick-invest view: check toggles, amount, end-date and ORPE prompts, an ORPE chain
 * for a given Orpe, overview visibility, debit accounts, and deletion results.
 */
using core2;


interface IQuickInvestView: IViewPresenter, IReloadable
{
	void DisableCheckControl();
	void EnableCheckControl();
    void PresentAmountUpdate();
    void PresentEndDateUpdate();
	void PresentOrpeUpdate();
	void PresentOrpeChainForUpdate(Orpe orpe);
	void ShowQuickInvestOverview();
	void HideQuickInvestOverview();
	void ShowDebitAccounts();
	void OrpeDeletion(bool isDeleted);
}
