/*
 * Runs a request-and-signature flow through a DortelioController. The constructor wires the
 * controller's success and failure callbacks, and Init asks for a request protocol at StepInit. On
 * success, BindData moves PortalState from Init to Edition and hands the response to the view.
 * SwitchToProduct and the delayed RetryRequest send the same kind of call with other string-table
 * keys and the current Product. Subclasses supply the request id and handle a successful
 * signature, and Authenticate forwards a SAML response for that id.
 */
using System;
using System.Text;
using core2;

internal abstract partial class NewsRequestPageBase : DataScreenBase<ISignatureView, wsRequest, SGSAMLRequest>, IPageHeader, IScreen, ICancellable, ISubtitledView, IInternetServiceBound, IRemoteWithSessionC, IDataBound
{
    public const int StepInit = 1;
    public const int StepLoading = 2;
    public const int StepSigning = 3;
    public const int StepDone = 4;

    /// <summary>
    /// Built once in the constructor; its success delegate binds to the derived class's
    /// OnSignatureSuccess override.
    /// </summary>
    protected readonly DortelioController signatureHelper;

    protected abstract string GetRequestId();

    protected abstract void OnSignatureSuccess(InvocationContext pContext);

    private string _Title;

    public string Title
    {
        get { return _Title; }
        set { _Title = value; }
    }

    private string _Subtitle;

    public string Subtitle
    {
        get { return _Subtitle; }
        set { _Subtitle = value; }
    }

    private string[] _Subtitles;

    public string[] Subtitles
    {
        get { return _Subtitles; }
        set { _Subtitles = value; }
    }

    public PortalState PortalState
    {
        get { return _State; }
        protected set { _State = value; }
    }

    private PortalState _State;

    /// <summary>
    /// Each Provide* start action reads Product when it runs, so SwitchToProduct sets it before
    /// starting the call.
    /// </summary>
    public LTProduct Product
    {
        get { return LTProduct; }
        set { LTProduct = value; }
    }

    private LTProduct LTProduct;

    protected NewsRequestPageBase(IViewPresenter pParent) : base(pParent)
    {
        // Stays Init until the first successful BindData.
        PortalState = core2.PortalState.Init;

        signatureHelper = new DortelioController(this, new AuthenticationRequest
        {
            OnSuccess = new Action<InvocationContext>(OnSignatureSuccess),
            OnFailure = new Action<InvocationContext>(OnSignatureError)
        });
    }

    public override void Init()
    {
        base.Init();
        this.CreateServiceCall<wsRequest, SGSAMLRequest>()
            .SetStartAction(this.ProvideProtocol)
            .SetSuccessHandler(this.ManageRequestCreation)
            .SetErrorHandler(this.OnRequestError, false)
            .SetBusinessErrorsHandler(this.ShowBusinessErrors)
            .Start(StepInit);
    }

    private void ManageRequestCreation(wsRequest pRequest, SGSAMLRequest pResponse)
    {
        BindData(pRequest, pResponse);
        SetDataLoaded();
    }

    public override bool BindData(wsRequest pRequest, SGSAMLRequest pResponse)
    {
        // Every successful response sets Edition, including responses to a product switch.
        PortalState = core2.PortalState.Edition;

        VC.OnRequestCreated(pResponse);

        return true;
    }

    protected void ShowBusinessErrors(wsBusinessError[] pEE)
    {
        string l_strErr = null;

        if (pEE != null && pEE.Length != 0)
        {
            l_strErr = pEE[0] == null ? null : pEE[0].clientMsg;
        }

        if (string.IsNullOrEmpty(l_strErr))
        {
            l_strErr = TranslationExtensions.Translate(StringTable.GetString(33623), Dict.Main);
        }

        // When VC is null, the message is built but nothing is shown.
        if (VC == null)
        {
            return;
        }

        // Dismissing the feedback runs ClosePage, which pops this page.
        VC.ShowFeedback(false, l_strErr, ClosePage, true);
    }

    private bool IsACompleteRequestProtocol(string pProtocolB64)
    {
        // Convert.FromBase64String throws ArgumentNullException on null and FormatException on
        // text that is not valid base64.
        var l_arrBytes = System.Convert.FromBase64String(pProtocolB64);

        if (Encoding.UTF8.GetString(l_arrBytes).Contains(StringTable.GetString(33701)))
        {
            return true;
        }

        return false;
    }

    public void ScheduleReload()
    {
        // RetryRequest runs later, after the 1000d delay passed to DelayedExecution.
        smobile.ApiUrls.DelayedExecution(1000d, RetryRequest);
    }

    public void Authenticate(string pSamlResponse)
    {
        signatureHelper.SendPortalResponse(GetRequestId(), pSamlResponse, null);
    }

    /// <summary>
    /// Asks for a new request for the chosen product; a failure shows the error message.
    /// </summary>
    public void SwitchToProduct(LTProduct pProduct)
    {
        Product = pProduct;
        this.CreateServiceCall<wsRequest, SGSAMLRequest>()
            .SetStartAction(this.ProvideResignProtocol)
            .SetSuccessHandler(this.OnRequestReloaded)
            .SetErrorHandler(this.OnResignError, false)
            .SetBusinessErrorsHandler(this.ShowBusinessErrors)
            .Start(StepLoading);
    }

    public void StartSignature()
    {
        signatureHelper.CancelAuth(VC);
    }

    public override void ReportBusinessError(wsBusinessError[] pErrors)
    {
        VC.WrongAuthentification(pErrors);
    }

    private void ManageRequestNotYetAllowedError(wsBusinessError[] pEE)
    {
        // Business errors from a retry are not shown; the view is asked to reload automatically.
        VC.ReloadData(AccountOrigin.Automatic);
    }

    protected virtual void OnSignatureError(InvocationContext pContext)
    {
        VC.SignatureFailed();
    }

    private void ProvideProtocol(ServiceContext pSessionContext, comcore.comcoreResultHandler<wsRequest, SGSAMLRequest> pResultHandler)
    {
        signatureHelper.StartDortelioRequest(
            StringTable.GetString(33718), pResultHandler, GetRequestId(), Product);
    }

    private void OnRequestError(string pError)
    {
        // A transport error shows the default message, because ShowBusinessErrors falls back to it
        // when given null.
        ShowBusinessErrors(null);
    }

    private void ClosePage()
    {
        smobile.Navigator.Pop(this.CanReturn());
    }

    private void RetryRequest()
    {
        // Business errors and transport errors both lead to ManageRequestNotYetAllowedError, so a
        // failed retry always ends in an automatic reload.
        this.CreateServiceCall<wsRequest, SGSAMLRequest>()
            .SetStartAction(this.ProvideRetryProtocol)
            .SetSuccessHandler(RePopulate)
            .SetErrorHandler(this.OnRetryError, false)
            .SetBusinessErrorsHandler(this.ManageRequestNotYetAllowedError)
            .Start(2);
    }

    private void ProvideRetryProtocol(ServiceContext pSessionContext, comcore.comcoreResultHandler<wsRequest, SGSAMLRequest> pResultHandler)
    {
        signatureHelper.StartDortelioRequest(
            StringTable.GetString(33726), pResultHandler, GetRequestId(), Product);
    }

    private void OnRetryError(string pError)
    {
        ManageRequestNotYetAllowedError(null);
    }

    private void ProvideResignProtocol(ServiceContext pSessionContext, comcore.comcoreResultHandler<wsRequest, SGSAMLRequest> pResultHandler)
    {
        signatureHelper.StartDortelioRequest(
            StringTable.GetString(33670), pResultHandler, GetRequestId(), Product);
    }

    private void OnRequestReloaded(wsRequest pRequest, SGSAMLRequest pResponse)
    {
        // Unlike ManageRequestCreation, this does not call SetDataLoaded after binding.
        BindData(pRequest, pResponse);
    }

    private void OnResignError(string pError)
    {
        ShowBusinessErrors(null);
    }
}
