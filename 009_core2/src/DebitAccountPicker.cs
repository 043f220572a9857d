/*
 * Narrows the account picker to debit accounts valid for transfers. The starting account is kept
 * only if it passes that check. The choices come either from accounts passed in or from a service
 * call made in Init. The Overview property here returns the mode and hides the base Overview, so
 * base.Overview holds the grouped accounts. After a service load, the preselection is dropped when
 * it is not among the returned accounts. The mode also decides which navigation event is logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using core2;

internal abstract partial class DebitAccountPicker : AccountPickerBase, IDebitAccountPickerPresenter, IAccountValidation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
	private DebitAccountModeEnum mode;

	private readonly bool suppressNavigation;

	public DebitAccountModeEnum Overview
	{
		get
		{
			return mode;
		}
		private set
		{
			mode = value;
		}
	}

	public override string Title
	{
		get
		{
			return TranslationExtensions.Translate(StringTable.GetString(86407), Dict.Main);
		}
	}

	public override string Instruction
	{
		get
		{
			return TranslationExtensions.Translate(StringTable.GetString(86423), Dict.Main);
		}
	}

	protected DebitAccountPicker(DebitAccountModeEnum pMode, Account pStartingDebitAccount, Func<AccountPickedArgs, bool> pAccountPicked, InvokationSource pInvokationSource, bool pDisplayCashyTransitRecharge, IViewPresenter pCaller)
		: base(pAccountPicked, new List<Account> { pStartingDebitAccount }, pCaller)
	{
		Overview = pMode;
	}

	protected DebitAccountPicker(DebitAccountModeEnum pMode, Account pStartingDebitAccount, Account[] pLoadedAccounts, Func<AccountPickedArgs, bool> pAccountPicked, InvokationSource pInvokationSource, bool pDisplayCashyTransitRecharge, IViewPresenter pCaller)
		: this(pMode, pStartingDebitAccount, pAccountPicked, pInvokationSource, pDisplayCashyTransitRecharge, pCaller)
	{
		// Setting base.Overview here makes Init skip the service call.
		base.Overview = new AccountTypesOverview(pLoadedAccounts);
	}

	private void OnDebitAccountsLoaded(wsGetDebitAccountsIn pRequest, wsGetDebitAccountsOut pResponse)
	{
		// Clearing runs before the overview is rebuilt, so the selection does not point at an
		// account outside the new list.
		ClearUnmatchedAccounts(pResponse.accounts);
		base.Overview = new AccountTypesOverview(pResponse.accounts);
		SetDataLoaded();
	}

	public override bool AreValidAccounts(List<Account> pAccounts)
	{
		// Only the first entry is checked. The constructors always pass a one-element list, so a
		// null starting account yields an empty selection.
		if (pAccounts == null || pAccounts.Count <= 0 || pAccounts[0] == null)
		{
			return false;
		}
		return pAccounts[0].IsValidDebitAccountForTransfer();
	}

	public override void Init()
	{
		base.Init();
		// An overview already present means the accounts came from the constructor, so no request
		// is made.
		if (base.Overview != null)
		{
			SetDataLoaded();
			return;
		}
		CreateServiceCall<wsGetDebitAccountsIn, wsGetDebitAccountsOut>().SetStartAction((ServiceContext pContext, comcore.comcoreResultHandler<wsGetDebitAccountsIn, wsGetDebitAccountsOut> pHandler) =>
		{
			// The mode, read through the hiding Overview property, is sent with the request.
			smobile.comcore.wsGetDebitAccounts(pContext, pHandler, Overview);
		}).SetSuccessHandler(OnDebitAccountsLoaded).SetBusinessErrorsHandler(null)
		.Run();
	}

	protected void ClearUnmatchedAccounts(Account[] pAccounts)
	{
		if (SelectedAccounts == null)
		{
			return;
		}
		foreach (Account selected in SelectedAccounts)
		{
			// If any selected id is missing from the response, the whole selection is cleared, not
			// just that account. Returning right after Clear stops the foreach from continuing
			// over a list it just changed, which would throw.
			if (pAccounts.FirstOrDefault((Account account) => account.id.Equals(selected.id)) == null)
			{
				SelectedAccounts.Clear();
				return;
			}
		}
	}

	protected override void CreateNavigationEvent()
	{
		// No event is logged when the app setting flag is set or suppressNavigation is true.
		if (smobile.AppSettings.af || suppressNavigation)
		{
			return;
		}
		// Default mode logs the plain picker event; every other mode logs the filtered one.
		NavigationEvent navigationEvent = (Overview == DebitAccountModeEnum.Default) ? NavigationEvent.invokeDebitAccountPicker : NavigationEvent.invokeFilteredDebitAccountPicker;
		smobile.NavigationDispatcher.LogNavigationBySource(navigationEvent, Navigation.Source, null);
	}
}
