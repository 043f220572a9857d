/*
 * An account picker for the portfolio side of a securities order: it records the order's
 * direction, shows one fixed instruction, and marks its data as loaded straight after base
 * initialisation.
 */
using System.Collections.Generic;
using core2;

class PortfolioAccountsView : AccountPickerBase, IAccountValidation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
    public SecurityOperationTypeEnum Direction { get; private set; }

    /// <summary>
    /// The order gives the direction; the accounts given are the ones picked beforehand.
    /// </summary>
    public PortfolioAccountsView(SecurityOrder pOrder, Account[] pAccounts, System.Func<AccountPickedArgs, bool> pCallback, IViewPresenter pPresenter)
        : base(pCallback, pAccounts == null ? null : new List<Account>(pAccounts), pPresenter)
    {
        Direction = pOrder.OperationType;
    }

    public override string Instruction => TranslationExtensions.Translate(StringTable.GetString(12937), Dict.Main);

    public override bool AreValidAccounts(List<Account> pAccounts)
    {
        // Only the first account is checked, and it must be a portfolio; a null list, an empty
        // list or a null first entry fails.
        if (pAccounts != null && pAccounts.Count > 0 && pAccounts[0] != null)
        {
            return pAccounts[0].IsPortfolio();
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
