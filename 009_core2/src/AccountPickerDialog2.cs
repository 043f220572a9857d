/*
 * Builds an account picker for a security order as a small modal dialog. The picker arguments are
 * chosen before the base constructor runs.
 */
using System;
using core2;

internal sealed class AccountPickerDialog2 : BuyAccountsView, core2.IModalSmall
{
    internal AccountPickerDialog2(SecurityOrder pOrder, core2.Account[] pAccounts, Func<AccountPickedArgs, bool> pAccountPicked)
        : base(pOrder, pAccounts, pAccountPicked, CreatePickerArgs(pOrder))
    {
    }

    /// <summary>
    /// Static because it runs inside the base-constructor call, before the instance exists. With
    /// order titles off the bare sheet is returned; otherwise it is wrapped with a buy or sell
    /// text.
    /// </summary>
    private static IAccountPickerArgs CreatePickerArgs(SecurityOrder pOrder)
    {
        AccountPickerSheet sheet = new AccountPickerSheet(false);
        if (!core2.smobile.AppSettings.ShowOrderTitles)
        {
            return sheet;
        }
        return new InstructionDialog5(OrderTypeExtensions.IsBuy(pOrder.OperationType)
            ? TranslationExtensions.Translate(StringTable.GetString(66435), Dict.Main)
            : TranslationExtensions.Translate(StringTable.GetString(66466), Dict.Main), sheet);
    }
}
