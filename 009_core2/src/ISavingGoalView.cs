using core2;


/// <summary>
/// Saving goal view that repeats ISavingAccountsView's two methods without inheriting it, and adds
/// PFM refresh, message transitions and accounts for saving.
/// </summary>
interface ISavingGoalView: IViewPresenter, IReloadable
{
	void ShowSavingAccounts(core2.Account[] accounts);
	void OpenSavingGoalCreation(core2.Account beneficiary, core2.Account[] debitAccounts);
	void UpdatePFMInformation();
	void ShowTransition();
    void ShowNextMessage();
    void ShowSavingAccountsForSave(Account[] savingGoalAccounts);
}
