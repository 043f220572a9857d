/*
 * Starts the add-account flow from the screen's current Digicash accounts, choosing web or native
 * mode from the app settings.
 */
using System.Collections.Generic;
using core2;


internal sealed class AccountListScreen : DigicashAccountsScreen
{
	public AccountListScreen(bool pAddMode, IViewPresenter pPresenter) : base(pAddMode, pPresenter)
	{
	}

	public override void InvokeAddAccount()
	{
		List<Account> accountList = this.GetDigicashAccounts();
		// Both branches build the same flow; only the flag passed to InvokeWithCallback differs,
		// and it follows the web-flow setting.
		if (smobile.AppSettings.UseWebFlow)
			new AddAccountFlow(accountList, new AddAccountOptions()).InvokeWithCallback(true, null);
		else
			new AddAccountFlow(accountList, new AddAccountOptions()).InvokeWithCallback(false, null);
	}
}
