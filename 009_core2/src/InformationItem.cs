/*
 * Drives a document-signing screen through two server steps. The sign-document call sends the
 * template id, document id and signature key, and its reply picks the next step. SIGN_NEW_DOCUMENT
 * starts a PKI signature request with SecondStep. SHOW_MESSAGE raises an event, reports the
 * outcome to the view and pops the screen once the feedback is dismissed. When the base class
 * reports a signature success, the sign-document call starts again with FirstStep, so the two
 * steps can alternate. This class's PortalState hides the base one and holds the signature
 * parameters, while base.PortalState tracks request progress.
 */
using Android.Views;
using core2;

internal partial class InformationItem : NewsRequestPageBase, ISignDocScreen, IScreen, ISignatureRequestContract, IPageHeader, ICancellable, ISubtitledView,
    IInternetServiceBound, IRemoteWithSessionC, IDataBound, IModalSmall
{
    public const int FirstStep = 1;
    public const int SecondStep = 2;

    /// <summary>
    /// Hides the inherited PortalState. It receives the signatureParams of the sign-document reply,
    /// while base.PortalState keeps the core2.PortalState progress value.
    /// </summary>
    public new DorteLioSignatureInput PortalState { get; private set; }

    string _SignatureKey;

    ID _DocumentId;
    ID _TemplateId;

    /// <summary>
    /// pNewsID is stored as the template id and pDocumentCode as the signature key. All three
    /// values feed the sign-document call, and the document id and key also feed GetRequestId.
    /// </summary>
    public InformationItem(ID pNewsID, ID pDocumentID, string pDocumentCode, IViewPresenter pView) : base(pView)
    {
        _TemplateId = pNewsID;
        _DocumentId = pDocumentID;
        _SignatureKey = pDocumentCode;
    }

    /// <summary>
    /// Builds the call without starting it. The caller chains Start with a step number, as
    /// OnSignatureSuccess does with FirstStep.
    /// </summary>
    private ServiceCallBuilder<wsSignDocWithDorteLioIn, wsSignDocWithDorteLioOut> CreateSignDocCall(System.Action<wsSignDocWithDorteLioIn, wsSignDocWithDorteLioOut> pOnSigned)
    {
        return CreateServiceCall<wsSignDocWithDorteLioIn, wsSignDocWithDorteLioOut>()
            .SetStartAction((pContext, pHandler) => smobile.comcore.wsSignDocWithDorteLio(pContext, _TemplateId, _DocumentId, _SignatureKey, pHandler))
            .SetSuccessHandler(pOnSigned)
            .SetBusinessErrorsHandler(ShowBusinessErrors);
    }

    public override void Init()
    {
        base.Init();
        CreateSignDocCall((pSvcIn, pSvcOut) => SignDocSuccess(pSvcIn, pSvcOut));
    }

    public override bool BindData(wsRequest pRequest, SGSAMLRequest pResponse)
    {
        return true;
    }


    private void SignDocSuccess(wsSignDocWithDorteLioIn pParamIn, wsSignDocWithDorteLioOut pResponse)
    {
        // The signature parameters are stored before the switch, so they are set whichever step
        // the reply names.
        PortalState = pResponse.signatureParams;
        switch (pResponse.nextStep)
        {
            case SignatureStepEnum.SIGN_NEW_DOCUMENT:
                // While busy, the view's ResetOrely runs before the PKI request is started.
                if (IsBusy)
                {
                    (VC as IInformationsView)?.ResetOrely();
                }
                SignPKINewDocument();
                return;
            case SignatureStepEnum.SHOW_MESSAGE:
                // A null or empty errorMessage counts as success, and then responseMessage is
                // shown instead of the error text.
                var success = string.IsNullOrEmpty(pResponse.errorMessage);
                smobile.DispatchEvent(new TargetIdFirstEvent(_TemplateId));
                (VC as IInformationsView)?.ManageResult(success);
                VC.ShowFeedback(success, success ? pResponse.responseMessage : pResponse.errorMessage, () => smobile.Navigator.Pop(false));
                break;
        }
    }

    void SignPKINewDocument()
    {
        // Progress goes to Init before the request starts and to Ready in HandleRequestCreated.
        base.PortalState = core2.PortalState.Init;
        CreateServiceCall<wsRequest, SGSAMLRequest>()
        .SetStartAction((pContext, pHandler) => signatureHelper.StartDortelioRequest("PKIGetSignatureRequest", pHandler, GetRequestId(), Product))
        .SetSuccessHandler((pSvcIn, pSvcOut) => HandleRequestCreated(pSvcIn, pSvcOut))
        .SetErrorHandler((pError) => ShowBusinessErrors(null), false)
        .SetBusinessErrorsHandler(ShowBusinessErrors)
        .Start(SecondStep);
    }

    public bool HandleRequestCreated(wsRequest pRequest, SGSAMLRequest pResponse)
    {
        // Marks the request as ready before the view receives the SAML request.
        base.PortalState = core2.PortalState.Ready;
        VC.OnRequestCreated(pResponse);
        // When busy, the view refreshes its information. Otherwise the screen is only marked as
        // loaded.
        if (IsBusy)
        {
            (VC as IInformationsView).ManageInformations();
        }
        else
        {
            SetDataLoaded();
        }
        return true;
    }

    protected override void OnSignatureSuccess(InvocationContext pContext)
    {
        // Besides handling the step, this success handler always asks the view to refresh its
        // information.
        CreateSignDocCall((pSvcIn, pSvcOut) =>
        {
            SignDocSuccess(pSvcIn, pSvcOut);
            (VC as IInformationsView).ManageInformations();
        }).Start(FirstStep);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeNewsDocumentSignature, Navigation.Source, null);
    }

    protected override string GetRequestId()
    {
        // With a document key of 42 and a signature key of ABC, this returns
        // 42,wsIdentitySignerCDE_ABC.
        return _DocumentId.key + ",wsIdentitySignerCDE_" + _SignatureKey;
    }
}
