/// <summary>
/// Shows saving accounts and opens goal creation for a beneficiary with its debit accounts.
/// </summary>
interface ISavingAccountsView: IViewPresenter, IReloadable
{
	void ShowSavingAccounts(core2.Account[] accounts);
    void OpenSavingGoalCreation(core2.Account beneficiary, core2.Account[] debitAccounts);
}
