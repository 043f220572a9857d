/*
 * Account picker for debit accounts of a given mode. It is built with a single account as its
 * initial list. Init fetches the debit accounts for that mode, and OnAccountsReceived wraps them
 * in a new overview and then marks data as loaded.
 */
using System.Collections.Generic;
using static core2.comcore;
using core2;

internal sealed class DebitAccountPickerPage : AccountPickerBase, IAccountValidation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
	DebitAccountModeEnum pEPartType;

	public override string Title
	{
		get { return TranslationExtensions.Translate(StringTable.GetString(40012), Dict.Main); }
	}

	public override string Instruction
	{
		get { return TranslationExtensions.Translate(StringTable.GetString(40099), Dict.Main); }
	}

	public DebitAccountPickerPage(Account pAccount, DebitAccountModeEnum type, System.Func<AccountPickedArgs, bool> onAccountPickedFnk, IAccountPickerArgs pCallback) :
		base(onAccountPickedFnk, new List<Account>() { pAccount }, pCallback, false)
	{
		// The mode is kept so that Init can pass it to the debit-accounts service.
		pEPartType = type;
	}

	public override bool AreValidAccounts(List<Account> pAccounts)
	{
		// Valid only when the list is non-null and non-empty and its first entry is non-null;
		// later entries are not checked. Example: [null, account] is invalid, while [account,
		// null] is valid.
		return pAccounts != null && pAccounts.Count > 0 ? pAccounts[0] != null : false;
	}

	public override void Init()
	{
		base.Init();
		this.CreateServiceCall<wsGetDebitAccountsIn, wsGetDebitAccountsOut>()
		.SetStartAction((pScSvc, pHandScCo) =>
		{
			smobile.comcore.wsGetDebitAccounts(pScSvc, pHandScCo, this.pEPartType);
		})
		.SetSuccessHandler(this.OnAccountsReceived)
		.SetBusinessErrorsHandler(null)
		.Run();
	}

	public void OnAccountsReceived(wsGetDebitAccountsIn pReqIn, wsGetDebitAccountsOut pResOut)
	{
		// The overview is replaced with the fetched accounts before SetDataLoaded, so the view
		// sees the new list once loading completes.
		this.Overview = new AccountTypesOverview(pResOut.accounts);
		SetDataLoaded();
	}

	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeOBPickAccount, this.Navigation.Source, null);
	}
}
