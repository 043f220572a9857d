/*
 * Loads the Digicash accounts list from the server when the screen initializes and keeps the
 * latest response in AccountsResult. A FlaggedIdEvent starts a second fetch, and its handler
 * refreshes the view instead of marking the data loaded; DigicashInscriptionScreen dispatches such
 * an event when registration finishes. GetDigicashAccounts works separately from these calls: it
 * reads the local account cache and keeps only accounts that pass IsValidAccountForDigicash.
 * Subclasses supply InvokeAddAccount.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using System.Collections.Generic;
using core2;

internal abstract class DigicashAccountsScreen : ScreenBase3<IAccountListPresenter>, IDigicashAccountsView, IScreen, IRotatorSectionProvider, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IStrongAuthentificationC, core2.IBlockRestrictedUsers
{
    public const int MaxAccountCount = 1;
    /// <summary>
    /// Latest getAccounts response; the initial success handler and the reload success handler both
    /// overwrite it.
    /// </summary>
    public core2.wsDigicashGetAccountsOut AccountsResult;
    /// <summary>
    /// Set once by the constructor; the private setter keeps it fixed afterwards.
    /// </summary>
    private bool isAddMode;

    public abstract void InvokeAddAccount();

    public bool IsAddMode
    {
        get => isAddMode;
        private set => isAddMode = value;
    }

    protected DigicashAccountsScreen(bool pAddMode, IViewPresenter pPresenter)
        : base(pPresenter)
    {
        this.IsAddMode = pAddMode;
    }

    public override void Init()
    {
        base.Init();
        // The first load marks the screen as loaded, while a reload through ReloadAccounts refreshes
        // the view instead.
        this.CreateServiceCall<core2.wsDigicashGetAccountsIn, core2.wsDigicashGetAccountsOut>().SetStartAction(core2.smobile.comcore.wsDigicashGetAccounts).SetSuccessHandler(this.OnAccountsLoaded).SetBusinessErrorsHandler(null).Run();
    }

    public void OnAccountsLoaded(core2.wsDigicashGetAccountsIn pIn, core2.wsDigicashGetAccountsOut pOut)
    {
        AccountsResult = pOut;
        SetDataLoaded();
    }

    public void ReloadAccounts()
    {
        this.CreateServiceCall<core2.wsDigicashGetAccountsIn, core2.wsDigicashGetAccountsOut>().SetStartAction(core2.smobile.comcore.wsDigicashGetAccounts).SetSuccessHandler(this.OnAccountsReloaded).SetBusinessErrorsHandler(null).Start(1);
    }

    public void OnAccountsReloaded(core2.wsDigicashGetAccountsIn pIn, core2.wsDigicashGetAccountsOut pOut)
    {
        this.AccountsResult = pOut;
        this.View.ReloadData(AccountOrigin.Manual);
    }

    public List<core2.Account> GetDigicashAccounts()
    {
        IEnumerable<core2.Account> enumerable = core2.smobile.comcore.cache.FindAccounts(account => account.IsValidAccountForDigicash());
        List<core2.Account> list = new List<core2.Account>();
        // A null result from the cache yields an empty list, so callers never receive null.
        if (enumerable != null)
        {
            foreach (core2.Account account2 in enumerable)
            {
                // Each returned entry is a new Account built from the cached one, not the cached
                // object itself.
                list.Add(new core2.Account(account2));
            }
        }
        return list;
    }
    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);

        // Every event reaches the base handling above; only a FlaggedIdEvent additionally triggers
        // a reload.
        if (pE is FlaggedIdEvent)
        {
            this.ReloadAccounts();
        }
    }
    public string GetRotatorSection()
    {
        return "MenCard";
    }
    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeDigicashSetup, this.Navigation.Source);
    }
}
