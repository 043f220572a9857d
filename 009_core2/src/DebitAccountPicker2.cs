/*
 * Marks the debit account picker as a small modal and passes every constructor argument unchanged
 * to the base.
 */
using System;
using core2;

internal sealed class DebitAccountPicker2 : DebitAccountPicker, core2.IModalSmall
{
    /// <summary>
    /// The listener is cast to IViewPresenter, so a caller that does not also implement that
    /// interface makes the cast throw InvalidCastException.
    /// </summary>
    internal DebitAccountPicker2(DebitAccountModeEnum mode, core2.Account pStartingDebitAccount, Func<AccountPickedArgs, bool> pAccountPicked, InvokationSource pInvokationSource, bool pDisplayCashyTransitRecharge, IAccountPickerListener pCaller)
        : base(mode, pStartingDebitAccount, pAccountPicked, pInvokationSource, pDisplayCashyTransitRecharge, (IViewPresenter)pCaller) { }
    /// <summary>
    /// Like the other constructor, but also passes an already loaded account array through.
    /// </summary>
    internal DebitAccountPicker2(DebitAccountModeEnum mode, core2.Account pStartingDebitAccount, core2.Account[] loadedAccounts, Func<AccountPickedArgs, bool> pAccountPicked, InvokationSource pInvokationSource, bool pDisplayCashyTransitRecharge, IAccountPickerListener pCaller)
        : base(mode, pStartingDebitAccount, loadedAccounts, pAccountPicked, pInvokationSource, pDisplayCashyTransitRecharge, (IViewPresenter)pCaller) { }
}
