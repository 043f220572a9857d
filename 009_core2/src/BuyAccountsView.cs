/*
 * An account picker for a securities order: it records the order's direction, accepts the choice
 * once a first account is present, and marks its data as loaded right after base initialisation,
 * so no remote load is awaited.
 */
using System.Collections.Generic;
using core2;

class BuyAccountsView : AccountPickerBase, IAccountValidation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
    public SecurityOperationTypeEnum Direction { get; private set; }

    /// <summary>
    /// The order gives the direction; the accounts given are the ones picked beforehand.
    /// </summary>
    public BuyAccountsView(SecurityOrder pOrder, Account[] pAccounts, System.Func<AccountPickedArgs, bool> pCallback, IViewPresenter pPresenter)
        : base(pCallback, pAccounts == null ? null : new List<Account>(pAccounts), pPresenter)
    {
        Direction = pOrder.OperationType;
    }

    /// <summary>
    /// A buy direction shows one translated instruction; every other direction, such as a sell,
    /// shows the other.
    /// </summary>
    public override string Instruction => OrderTypeExtensions.IsBuy(this.Direction) ? TranslationExtensions.Translate(StringTable.GetString(12908), Dict.Main) : TranslationExtensions.Translate(StringTable.GetString(12805), Dict.Main);

    public override bool AreValidAccounts(List<Account> pAccounts)
    {
        if (pAccounts != null && pAccounts.Count > 0)
        {
            // Only the first entry is checked; later entries may be null.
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
