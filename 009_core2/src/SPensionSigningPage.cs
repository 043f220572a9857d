/*
 * Signing screen for an SPension order. Init resumes the order and stores its summary and section
 * before marking the data as loaded. The view then asks for documents, which are fetched as PDFs
 * and handed back to it. Signing the contract runs under SignStepCode and ends with feedback
 * leading to the orders page, with the message chosen by IsAmendment.
 */
using System;

using core2;

internal partial class SPensionSigningPage
    : ScreenBase3<IPageSign>
    , ISigningPage
    , IScreen
    , IRemoteWithSessionC
    , IDataBound
    , IInternetServiceBound
    , IWeakAuthentificationC
{
    /// <summary>
    /// Request code passed to Start when the sign-contract call runs.
    /// </summary>
    public const int SignStepCode = 10;

    public DataSection Section;
    public SPensionOrderSummary OrderSummary;
    public readonly bool IsAmendment;
    /// <summary>
    /// Action run on the next OnFocus and then cleared.
    /// </summary>
    private System.Action PendingAction;

    public SPensionSigningPage(bool isAmendment, IViewPresenter pView) : base(pView)
    {
        this.IsAmendment = isAmendment;
    }

    public override void Init()
    {
        base.Init();
        // No business-error handler is set here, unlike the PDF and signing calls.
        CreateServiceCall<wsSPensionResumeOrderIn, wsSPensionResumeOrderOut>()
            .SetStartAction((context, handler) => smobile.comcore.wsSPensionResumeOrder(context, handler))
            .SetSuccessHandler(PopulateQueryOrderDetailResponse)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    private void PopulateQueryOrderDetailResponse(wsSPensionResumeOrderIn pIn, wsSPensionResumeOrderOut pOut)
    {
        OrderSummary = pOut.OrderSummary;
        Section = pOut.Section;
        SetDataLoaded();
    }

    /// <summary>
    /// Fetches the document's PDF and hands it to the view, which then shows its sign state.
    /// </summary>
    private bool OpenAppropriateView(ID pId, IPageSign pView)
    {
        // Returns what Start reports for the PDF call. On success the file is presented first and
        // the view is notified afterwards; business errors go to ReportBusinessError.
        return CreateServiceCall<wsGetPDFIn, wsGetPDFOut>()
            .SetStartAction((context, handler) => smobile.comcore.wsGetPDF(context, pId, handler))
            .SetSuccessHandler((pIn, pOut) =>
            {
                pView.PresentFile(pOut.file, pOut.path);
                pView.OnPDFLoaded();
            })
            .SetBusinessErrorsHandler(ReportBusinessError)
            .Start(PendingRequestCode);
    }
    /// <summary>
    /// True when more than one document needs signing, so the second one is shown too.
    /// </summary>
    public bool HasSecondDocument()
    {
        // Example: two documents to sign give true, one gives false.
        return OrderSummary.DocumentsToSign.Length > 1;
    }

    public bool IsSameDocument(ID pId)
    {
        // Keeps only the part of the key before the first '|', so key "A|B" is fetched as "A" with
        // the same type. A key with no '|' is used whole.
        ID id = new ID(pId.key.Split('|')[0],(int) pId.type);
        
        return this.OpenAppropriateView(id, View);
    }

    public void ConfirmExitToOrders()
    {
        View.ShowPrompt(
            "getLabel(87882)".Translate(Dict.Main)
            , "getLabel(87906)".Translate(Dict.Main)
            ,"getLabel(87863)".Translate(Dict.Main), () =>
            {
                smobile.Navigator.RedirectToProductStore(new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null), StorePageType.Orders);
            }, null);
    }

    private void DoSignContract()
    {
        CreateServiceCall<wsSPensionSignContractIn, wsSPensionSignContractOut>()
            .SetStartAction(smobile.comcore.wsSPensionSignContract)
            .SetSuccessHandler(PopulateSignContractResponse)
            .SetBusinessErrorsHandler(ReportBusinessError)
            .Start(SignStepCode);
    }

    private void PopulateSignContractResponse(wsSPensionSignContractIn qIn, wsSPensionSignContractOut pOut)
    {
        VC_ShowSignedFeedback();
    }

    private void VC_ShowSignedFeedback()
    {
        // The continuation redirects to the orders page of the product store. Amendments use
        // string 87024 and new contracts use 87011.
        View.ShowFeedback(true,
            IsAmendment
                ? StringTable.GetString(87024).Translate(Dict.Main)
                : StringTable.GetString(87011).Translate(Dict.Main),
        () =>
        {
            smobile.Navigator.RedirectToProductStore(new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null), StorePageType.Orders);
        }, false);
    }


    public override void OnFocus()
    {
        base.OnFocus();

        // The action is read into a local and the field is cleared only after the call, so a
        // PendingAction set by the action itself is also cleared.
        var pendingAction = PendingAction;
        if (pendingAction == null)
            return;

        pendingAction();

        PendingAction = null;
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSPensionContractSynthesis, this.Navigation.Source, null);
    }
}
