/*
 * A picker screen that hands its single source account to the base picker as a one-item list and
 * builds an account-types overview from the authorized target accounts. Data is marked loaded
 * right after base initialization, since no service call is made.
 */
using System.Collections.Generic;

using core2;

class AccountPickerScreen: AccountPickerBase, IAccountValidation, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC, core2.IBlockRestrictedUsers {
    public AccountPickerScreen (core2.Account[] pAuthorizedTargetAccounts, core2.Account pSourceAccount, System.Func<core2.AccountPickedArgs, bool> pAccountPickedDelegate, IViewPresenter pPresenter):base (pAccountPickedDelegate, new System.Collections.Generic.List<core2.Account> () { pSourceAccount }, pPresenter, false)
    {
        Overview = new AccountTypesOverview (pAuthorizedTargetAccounts);
    }

    public override void Init ()
    {
        base.Init ();
        SetDataLoaded ();
    }

    /// <summary>
    /// Only the first account is checked, and it must be a valid debit account for a transfer. A
    /// null or empty list, or a null first entry, yields false, and later entries are ignored.
    /// </summary>
    public override bool AreValidAccounts (System.Collections.Generic.List<core2.Account> pAccounts)
    {
        if (pAccounts != null && pAccounts.Count > 0)
        {
            if (pAccounts[0] != null)
            {
                return pAccounts[0].IsValidDebitAccountForTransfer ();
            }
        }

        return false;
    }

    protected override void CreateNavigationEvent ()
    {
    }
}
