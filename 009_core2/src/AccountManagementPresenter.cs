/*
 * Loads the PFM products when the screen initialises and stores them for the view, and later sends
 * account status updates on request. Init runs the products call, and its success handler fills
 * Products and marks data loaded. UpdateAccountStatuses starts a second call whose start action
 * sends the accountsToSend array, so that array must be filled before the update is started. On
 * success the view shows feedback and a cancel event is dispatched.
 */
using core2;

partial class AccountManagementPresenter : ScreenBase3<IAccountManagementView>, IAccountManagementPresenter, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC, core2.IModalSmall
{
    public const int ServiceRequestCode = 1;

    public AccountManagementPresenter(IViewPresenter controller) : base(controller)
    {

    }

    public core2.PFMProduct[] Products
    {
        get;
        private set;
    }

    public override void Init()
    {
        base.Init();

        // Run is used here, while the status update below uses Start with ServiceRequestCode. No
        // business-error handler is supplied.
        CreateServiceCall<core2.wsPFMGetProductsIn, core2.wsPFMGetProductsOut>().
            SetStartAction(core2.smobile.comcore.wsPFMGetProducts).
            SetSuccessHandler(new
            System.Action<core2.wsPFMGetProductsIn, core2.wsPFMGetProductsOut>(OnProductsLoaded)).
            SetBusinessErrorsHandler(null).
            Run();
    }

    private void OnProductsLoaded(core2.wsPFMGetProductsIn request, core2.wsPFMGetProductsOut response)
    {
        Products = response.products;
        SetDataLoaded();
    }

    public string Title
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(58916), core2.Dict.Main); }
    }

    public void UpdateAccountStatuses()
    {
        CreateServiceCall<core2.wsPFMUpdateAccountStatusIn, core2.wsPFMUpdateAccountStatusOut>().
        SetStartAction(PFMAccountManagement_Bind).
        SetSuccessHandler(new
        System.Action<core2.wsPFMUpdateAccountStatusIn, core2.wsPFMUpdateAccountStatusOut>(OnAccountsUpdated)).
        SetBusinessErrorsHandler(null).
        Start(ServiceRequestCode);
    }

    public void OnAccountsUpdated(core2.wsPFMUpdateAccountStatusIn request,
        core2.wsPFMUpdateAccountStatusOut response)
    {
        IAccountManagementView vc = View;
        // The callback given with the feedback either stops the navigation chain or pops the
        // navigator, depending on AppSettings.ab.
        if (vc != null)
            vc.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(58884), core2.Dict.Main), () => { if (core2.smobile.AppSettings.ab) { core2.smobile.Navigator.StopChain(true, null); } else { core2.smobile.Navigator.Pop(false); } },true);
        // This is dispatched even when the view is gone, so listeners hear of the finished update
        // whether or not feedback was shown.
        core2.smobile.DispatchEvent(new CancelRequestedEvent());
    }

    void PFMAccountManagement_Bind(core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsPFMUpdateAccountStatusIn, core2.wsPFMUpdateAccountStatusOut> pHandler)
    {
        core2.smobile.comcore.wsPFMUpdateAccountStatus(pContext, accountsToSend, pHandler);
    }

    core2.PFMAccountToUpdate[] loadedAccounts;
    core2.PFMAccountToUpdate[] accountsToSend;

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePFMAccountManagement, Navigation.Source, null);
    }
}
