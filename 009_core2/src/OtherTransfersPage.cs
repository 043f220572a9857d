/*
 * Screen that loads debit accounts in the other-transfers mode on Init, exposes them through
 * AccountsOverview and then marks itself loaded. DownloadRIB starts a second service call for a
 * given IBAN. Its callback writes the returned PDF to the config store under the name in the
 * response and asks the view controller to present it.
 */
using core2;

internal class OtherTransfersPage : ScreenBase3<OtherTransfersModel>, IOtherTransfersScreen, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IRibDownload
{
    private AccountsOverview mAccountsOverview;

    public AccountsOverview AccountsOverview { get { return mAccountsOverview; } set { mAccountsOverview = value; } }

    public OtherTransfersPage(IViewPresenter iba) : base(iba)
    {

    }

    public override void Init()
    {
        base.Init();

        CreateServiceCall<wsGetDebitAccountsIn, wsGetDebitAccountsOut>().
            SetStartAction((ctx, callback) => core2.smobile.comcore.wsGetDebitAccounts(ctx, callback, core2.DebitAccountModeEnum.DEB_MODE_OB_OTHERTRANSFERS)).
            SetSuccessHandler(OnAccountsLoaded).
            SetBusinessErrorsHandler(null).
            Run();
    }

    public void OnAccountsLoaded(wsGetDebitAccountsIn request, wsGetDebitAccountsOut response)
    {
        AccountsOverview = new AccountTypesOverview(response.accounts);
        SetDataLoaded();
    }

    public void DownloadRIB(string pIban)
    {
        CreateServiceCall<wsGetRIBIn, wsGetRIBOut>().
            SetStartAction((ctx, callback) => core2.smobile.comcore.wsGetPDFRib(ctx, pIban, callback)).
            SetSuccessHandler(SendRIBRequestCallBack).
            SetBusinessErrorsHandler(null).
            Run();
    }

    /// <summary>
    /// The PDF is written before the presenter check, so the file stays stored even when no view
    /// can show it.
    /// </summary>
    private void SendRIBRequestCallBack(wsGetRIBIn request, wsGetRIBOut response)
    {
        var written = core2.smobile.configStore.WriteFileContents(response.pdfName, response.pdfData);
        var path = core2.smobile.configStore.GetPathForFilename(response.pdfName);

        //Get the view controller to show the PDF
        var parent = ViewController as IFilePresenter;

        // When the view controller does not implement IFilePresenter, nothing is shown and the
        // method simply ends.
        if (parent == null)
        {
            return;
        }

        //Show the PDF presenter
        parent.PresentFile(response.pdfName, path);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeRibShortcut, Navigation.Source, null);
    }
}
