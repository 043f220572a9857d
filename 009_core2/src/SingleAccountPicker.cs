/*
 * Picks one account, seeding the base picker with a single default account and building an
 * overview from the forbidden accounts. Init marks data loaded at once.
 */
using System;
using System.Collections.Generic;
using core2;

internal sealed class SingleAccountPicker : AccountPickerBase, IAccountValidation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
    public override string Title => TranslationExtensions.Translate(StringTable.GetString(33385), Dict.Main);

    public override string Instruction => TranslationExtensions.Translate(StringTable.GetString(33402), Dict.Main);

    public SingleAccountPicker(Account pDefaultAccount, Account[] pForbidenAccounts, Func<AccountPickedArgs, bool> pPickCallback, IAccountPickerArgs pParent)
        : base(pPickCallback, new List<Account> { pDefaultAccount }, pParent, false)
    {
        Overview = new AccountTypesOverview(pForbidenAccounts);
    }

    public override bool AreValidAccounts(List<Account> pAccounts)
    {
        // The list is valid only when it exists, has at least one element and its first element is
        // non-null; later elements are not checked.
        if (pAccounts != null && pAccounts.Count > 0)
        {
            return pAccounts[0] != null;
        }
        return false;
    }

    public override void Init()
    {
        base.Init();
        SetDataLoaded();
    }

    protected override void CreateNavigationEvent()
    {
    }
}
