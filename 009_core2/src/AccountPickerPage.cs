/*
 * Shows an account picker seeded with one preset account. Init loads the current accounts with the
 * TPPONLY bank filter, wraps them in an AccountTypesOverview and then marks the screen's data as
 * loaded. AreValidAccounts accepts a list only when its first entry is non-null.
 */
using System;
using System.Collections.Generic;
using core2;
using static core2.Dict;

internal class AccountPickerPage : AccountPickerBase, IAccountPickerPresenter, IAccountValidation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
    public override string Title
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(81963), Main);
        }
    }
    public override string Instruction
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(81924), Main);
        }
    }
    /// <summary>
    /// The single account is wrapped in a one-element list before it reaches the base picker, so
    /// the base always starts with exactly one entry.
    /// </summary>
    public AccountPickerPage(Func<AccountPickedArgs, bool> onAccountPicked, Account account, IViewPresenter presenter) : base(onAccountPicked, new List<Account> { account }, presenter, false)
    {
    }
    public override void Init()
    {
        base.Init();
        // base.Init runs before the request is built, and OnAccountsLoaded is the only success
        // path.
        CreateServiceCall<wsGetCurrentAccountsByBankIn, wsGetCurrentAccountsByBankOut>().SetStartAction(delegate (ServiceContext context, comcore.comcoreResultHandler<wsGetCurrentAccountsByBankIn, wsGetCurrentAccountsByBankOut> handler)
        {
            smobile.comcore.wsGetCurrentAccountsByBank(context, BankFilterEnum.TPPONLY, handler);
        }).SetSuccessHandler(OnAccountsLoaded).SetBusinessErrorsHandler(null).Run();
    }
    private void OnAccountsLoaded(wsGetCurrentAccountsByBankIn request, wsGetCurrentAccountsByBankOut response)
    {
        // The whole overview is replaced with the fresh account list before data is flagged
        // loaded, so the view reads the new overview.
        Overview = new AccountTypesOverview(response.accounts);
        SetDataLoaded();
    }
    /// <summary>
    /// Only the first entry is checked. For example, [null, a] gives false and [a, null] gives
    /// true, while a null or empty list gives false.
    /// </summary>
    public override bool AreValidAccounts(List<Account> pAccounts)
    {
        if (pAccounts != null)
        {
            if (pAccounts.Count > 0)
            {
                return pAccounts[0] != null;
            }
        }
        return false;
    }
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.InvokeBMOldAccountPicker, Navigation.Source, null);
    }
}
