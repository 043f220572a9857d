using System.Collections.Generic;
using core2;


internal sealed class AccountListScreen : DigicashAccountsScreen
{
	public override void InvokeAddAccount()
	{
		List<Account> accountList = this.GetAccountList();
		// Both branches build the same flow; the only difference is the flag passed to Start,
		// taken from UseWebFlow.
		if (smobile.AppSettings.UseWebFlow)
			new AddAccountFlow(accountList, new AddAccountOptions()).Start(true, null);
		else
			new AddAccountFlow(accountList, new AddAccountOptions()).Start(false, null);
	}
}
