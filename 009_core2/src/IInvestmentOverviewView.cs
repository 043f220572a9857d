/*
 * Reloadable investment overview: check-control toggles, show and hide, a drift sheet comparing
 * the current and maximum Amount, ORPE and speed-invest sheets, and update notifications.
 */
using core2;


interface IInvestmentOverviewView: IViewPresenter, IReloadable
{
	void DisableCheckControl();
	void EnableCheckControl();
	void ShowInvestmentOverview();
	void HideInvestmentOverview();
	void PresentDriftSheet(Amount pCurrentDrift, Amount pMaxDrift);
	void PresentOrpeUpdate();
	void PresentSpeedInvestInformation();
    void UpdateDetailInformation();
	void UpdateInvestmentAccount();
	void RoboClosed();
	void OrpeDeletion(bool isDeleted);
    void AliasChanged();
}
