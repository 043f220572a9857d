/*
 * Abstract screen for attaching Digicash to one of the accounts it is given; it stores that list
 * and logs its navigation as invokeAddDigicashToAccount.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using core2;

internal abstract class DigicashAddToAccountScreen : ScreenBase3<IAddAccountPresenter>, IAddAccountView, IScreen
{
    public List<Account> Accounts;

    protected DigicashAddToAccountScreen(List<Account> pAccounts, IViewPresenter pPresenter) : base(pPresenter) {
        // Keeps the caller's list reference, so later changes the caller makes to that list are
        // seen here.
        this.Accounts = pAccounts;
    }

    protected override void CreateNavigationEvent() {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeAddDigicashToAccount, Navigation.Source);
    }
}
