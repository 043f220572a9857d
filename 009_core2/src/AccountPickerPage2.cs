/*
 * Sets up an account picker that offers only the transit account passed in, while the overview is
 * built from the full account array. A list passes validation only when its first entry is
 * non-null. Init marks the data as loaded right after the base Init, with no service call of its
 * own.
 */
using System;
using System.Collections.Generic;
using core2;

internal sealed class AccountPickerPage2 : AccountPickerBase, IAccountValidation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
    public override string Title => SPensionPresentation.PickAccountTitle;
    public override string Instruction => string.Empty;

    public AccountPickerPage2(Account pCompteTransit, Account[] pAccounts,
        Func<AccountPickedArgs, bool> pOnValidate, IAccountPickerArgs pView)
        : base(pOnValidate, new List<Account>() { pCompteTransit }, pView, false)
    {
        this.Overview = new AccountTypesOverview(pAccounts);
    }

    public override bool AreValidAccounts(List<Account> pAccounts)
    {
        if (pAccounts != null)
        {
            if (pAccounts.Count > 0)
            {
                // Only the first entry is checked, so later entries may be null; a null or empty
                // list gives false.
                return (pAccounts[0] != null);
            }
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
