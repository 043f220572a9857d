/*
 * Presents one preselected beneficiary account for picking, with no continue button and no service
 * call: the constructor gives the base picker a one-item list and builds the overview from the
 * full account list, and Init marks data loaded at once.
 */
using core2;

sealed class BeneficiaryAccountSelector : AccountPickerBase, IAccountValidation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
    protected override void CreateNavigationEvent()
    {
    }

    public override string Title
    {
        get { return CediesPresentation.FormBeneficiaryAcount; }
    }

    public override string Instruction
    {
        get { return string.Empty; }
    }

    public BeneficiaryAccountSelector(Account account, Account[] pAccountsList, System.Func<AccountPickedArgs, bool> pActionOnContinue, IAccountPickerArgs screenParent) :
        base(pActionOnContinue, new System.Collections.Generic.List<Account>() { account }, screenParent, false)
    {
        this.Overview = new AccountTypesOverview(pAccountsList);
    }

    /// <summary>
    /// Accepts the list only when its first entry is non-null, so a null account passed to the
    /// constructor yields an invalid selection.
    /// </summary>
    public override bool AreValidAccounts(System.Collections.Generic.List<Account> pAccounts)
    {
        return pAccounts != null && pAccounts.Count > 0 && pAccounts[0] != null;
    }

    public override bool ShowsContinueButton()
    {
        return false;
    }

    public override void Init()
    {
        base.Init();
        SetDataLoaded();
    }
}
