/*
 * Base for loan-signature screens: on Init it fetches signature data from wsPLGetLoanSignature,
 * stores the whole response and marks data loaded. The view then reads the headings and signature
 * text, opens contract documents and starts the signature chain. Subclasses supply
 * RedirectToLiquidation and can leave the flow through ExitSignatureFlow. OpenPdfContract and
 * GetSignatureText read SignatureOutput, so they expect OnSignatureLoaded to have run.
 */
using System;
using core2;

internal abstract class LoanSignaturePage : ScreenBase3<IDocumentSignatureView>, ILoanSignatureContract, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    private wsPLGetLoanSignatureOut signatureOutput;

    protected abstract void RedirectToLiquidation();

    public wsPLGetLoanSignatureOut SignatureOutput
    {
        get
        {
            return signatureOutput;
        }
        private set
        {
            signatureOutput = value;
        }
    }

    public string SignatureHeading => TranslationExtensions.Translate(StringTable.GetString(33353), Dict.Main);

    public string SignatureSubheading => TranslationExtensions.Translate(StringTable.GetString(33365), Dict.Main);

    protected LoanSignaturePage(IViewPresenter pParent)
        : base(pParent)
    {
    }

    public override void Init()
    {
        base.Init();
        CreateServiceCall<wsPLGetLoanSignatureIn, wsPLGetLoanSignatureOut>().SetStartAction(smobile.comcore.wsPLGetLoanSignature).SetSuccessHandler(OnSignatureLoaded)
                .SetBusinessErrorsHandler(null)
                .Run();
    }

    public void OnSignatureLoaded(wsPLGetLoanSignatureIn pIn, wsPLGetLoanSignatureOut pOut)
    {
        SignatureOutput = pOut;
        SetDataLoaded();
    }

    public bool OpenPdfContract(ID pDocumentID)
    {
        // A document equal to pdfContract is logged as a contract view and any other ID as the
        // loan schedule; both are then opened the same way.
        if (pDocumentID.Equals(SignatureOutput.pdfContract))
        {
            smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokePLContract, null);
        }
        else
        {
            smobile.NavigationDispatcher.LogNavigationSimple(NavigationEvent.invokePLLoanSchedule, null);
        }
        return InvokeDocument(pDocumentID, View);
    }

    public void OpenSignatureChain()
    {
        smobile.Navigator.OpenSignaturePageChain(Navigation.Source);
    }

    public string GetSignatureText()
    {
        // The assurance flag alone chooses which of two translated texts is returned.
        if (!SignatureOutput.isAssurance)
        {
            return TranslationExtensions.Translate(StringTable.GetString(33445), Dict.Main);
        }
        return TranslationExtensions.Translate(StringTable.GetString(33462), Dict.Main);
    }

    protected void ExitSignatureFlow()
    {
        // When navigation purging is on, the whole chain is stopped; otherwise only this screen is
        // popped, with CanReturn() passed on.
        if (smobile.AppSettings.IsNavigationPurged)
        {
            smobile.Navigator.StopChain(false, null);
        }
        else
        {
            smobile.Navigator.Pop(CanReturn());
        }
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePLDocuments, Navigation.Source, null);
    }
}
