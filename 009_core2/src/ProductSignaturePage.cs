/*
 * Loads the product documents awaiting signature and tracks whether any is unsigned. These
 * documents live in this class's own SignatureItems list of OOBSignaturePDF, separate from the
 * base's list of ListItem. The Contract, Cession and Dera lookups search that list by PDF type. A
 * failed load or a business error goes to the base ShowServiceError, whose dismissal pops the
 * screen. Exit here confirms and then returns home with a refresh, instead of the base pop.
 */
using System.Collections.Generic;
using System.Linq;
using core2;
using static core2.comcore;
using static core2.Dict;

internal partial class ProductSignaturePage : SignaturePageBase, IProductSignaturePresenter, ISignaturePresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    /// <summary>
    /// Null until the load succeeds. After that it is never null, because a missing pdfs array
    /// becomes an empty list.
    /// </summary>
    private List<OOBSignaturePDF> signaturePdfs;
    public bool HasPendingSignature;
    public string DisplayName;
    public string DisplayDescription;
    public List<OOBSignaturePDF> SignatureItems
    {
        get
        {
            return signaturePdfs;
        }
        private set
        {
            signaturePdfs = value;
        }
    }
    public OOBSignaturePDF ContractPdf
    {
        get
        {
            List<OOBSignaturePDF> pdfs = SignatureItems;
            // Returns the first CONTRACT entry. It is null both before loading and when no such
            // document exists.
            return pdfs?.FirstOrDefault((OOBSignaturePDF pdf) => pdf.pdfType == OOBTypePDF.CONTRACT);
        }
    }
    public OOBSignaturePDF CessionPdf
    {
        get
        {
            List<OOBSignaturePDF> pdfs = SignatureItems;
            return pdfs?.FirstOrDefault((OOBSignaturePDF pdf) => pdf.pdfType == OOBTypePDF.CESSION);
        }
    }
    public OOBSignaturePDF DeraPdf
    {
        get
        {
            List<OOBSignaturePDF> pdfs = SignatureItems;
            return pdfs?.FirstOrDefault((OOBSignaturePDF pdf) => pdf.pdfType == OOBTypePDF.DERA);
        }
    }
    public ProductSignaturePage(IViewPresenter presenter) : base(presenter)
    {
    }
    public override void Init()
    {
        base.Init();
        CreateServiceCall<wsOOBGetProductToSignIn, wsOOBGetProductToSignOut>().SetStartAction(smobile.comcore.wsOOBGetProductToSign).SetSuccessHandler(OnProductToSignLoaded).SetErrorHandler(delegate (string message)
        {
            // A transport error passes null, so the base shows its translated fallback message.
            ShowServiceError(null);
        }, false).SetBusinessErrorsHandler(ShowServiceError).Run();
    }
    /// <summary>
    /// Keeps the documents to sign; a signature is pending while any of them is unsigned.
    /// </summary>
    private void OnProductToSignLoaded(wsOOBGetProductToSignIn request, wsOOBGetProductToSignOut response)
    {
        // A null pdfs array gives an empty list, which leaves HasPendingSignature false. For
        // [signed, unsigned] it becomes true.
        SignatureItems = new List<OOBSignaturePDF>(response.pdfs ?? new OOBSignaturePDF[0]);
        HasPendingSignature = SignatureItems.Any((OOBSignaturePDF pdf) => !pdf.pdfIsSigned);
        SetDataLoaded();
    }
    private void OnSignedDocumentSet(wsOOBSetSignedDocumentIn request, wsOOBSetSignedDocumentOut response)
    {
        // Once the server accepts the signed document, the view refreshes its signature status.
        View.UpdateDocumentSignatureStatus();
    }
    public bool CanSignPdf(OOBSignaturePDF pdf)
    {
        // Delegates to InvokeDocument with the PDF's id and this view; pdf must not be null.
        return InvokeDocument(pdf.pdfId, View);
    }
    public override void Exit()
    {
        // Confirming dispatches a refresh and returns home rather than popping one screen.
        View.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(82805), Main), TranslationExtensions.Translate(StringTable.GetString(82760), Main), TranslationExtensions.Translate(StringTable.GetString(82859), Main), delegate ()
        {
            smobile.DispatchEvent(new RefreshedEvent());
            smobile.Navigator.ReturnToHome();
        }, null);
    }
    private void SubmitSignedDocument()
    {
        // Step 11 matches the base SignedDocumentStep constant.
        CreateServiceCall<wsOOBSetSignedDocumentIn, wsOOBSetSignedDocumentOut>().SetStartAction(smobile.comcore.wsOOBSetSignedDocument).SetSuccessHandler(OnSignedDocumentSet).SetBusinessErrorsHandler(ShowServiceError).Start(11);
    }
    protected override void ExitSignatureController()
    {
        // When s is set, the whole navigation chain stops instead of only this screen being
        // popped.
        if (smobile.AppSettings.s)
        {
            smobile.Navigator.StopChain(false, null);
            return;
        }
        smobile.Navigator.Pop(false);
    }
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.InvokeOOBAccessSignContract, Navigation.Source, null);
    }
}
