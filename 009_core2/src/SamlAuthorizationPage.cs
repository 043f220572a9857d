/*
 * Runs the SAML authorization screen. It fetches a SAML request for the current Product through an
 * AuthenticationFlow and hands it to the view, then sends back the SAML response the view returns.
 * PortalState becomes Ready on success and Error on any failure, including business errors
 * reported after authorization. Every handler that reaches the view checks VC for null first,
 * except TryAuthorization and CancelAuth.
 */
using core2;
using System.Linq;

internal partial class SamlAuthorizationPage : SamlAuthorizationBase, ISamlAuthorizationPresenter, IProductSwitchPresenter, ISubtitledView, IScreen, IInternetServiceBound, IDataBound, IModalSmall
{
    /// <summary>
    /// Step numbers passed to Start and BlockForAction, which keep the actions apart.
    /// </summary>
    public const int StepAuthorize = 1;
    public const int StepFirstInit = 2;
    public const int StepRetry = 3;

    private AuthenticationFlow tFlow;

    private AuthenticationFlow Flow
    {
        get
        {
            return tFlow;
        }
        set
        {
            tFlow = value;
        }
    }

    public SamlAuthorizationPage(AuthenticationRequest pRequest, IViewPresenter pView) : base(pView)
    {
        // The flow receives this page as well as the request.
        Flow = new AuthenticationFlow(this, pRequest);
    }

    public override void FirstInit()
    {
        CreateServiceCall<wsRequest, SGSAMLRequest>()
            .SetStartAction((context, handler) => Flow.getSAMLRequest(handler, Product))
            .SetSuccessHandler((input, response) => BindData(input, response))
            .SetErrorHandler(message => OnRequestFailed(null), false)
            .SetBusinessErrorsHandler(OnRequestFailed)
            .Start(StepFirstInit);
    }

    public override void RetryInit()
    {
        // The refetch runs after a delay of 1000. Its success goes to RePopulate rather than
        // BindData, and a failure also asks the view to reload.
        smobile.ApiUrls.DelayedExecution(1000, () =>
        {
            CreateServiceCall<wsRequest, SGSAMLRequest>()
            .SetStartAction((context, handler) => Flow.getSAMLRequest(handler, Product))
            .SetSuccessHandler(RePopulate)
            .SetErrorHandler(message => OnRetryFailed(null), false)
            .SetBusinessErrorsHandler(OnRetryFailed)
            .Start(StepRetry);
        });
    }

    /// <summary>
    /// A new SAML request is fetched for the chosen product.
    /// </summary>
    public override void SwitchToProduct(LTProduct pDorteLioProduct)
    {
        Product = pDorteLioProduct;
        // FirstInit is rerun so the request matches the new product.
        FirstInit();
    }
    public override bool BindData(wsRequest pRequest, SGSAMLRequest pResponse)
    {
        PortalState = PortalState.Ready;
        // The state is set before the view check, so it becomes Ready even with no view attached;
        // the method always returns true.
        if (VC == null) return true;
        VC.OnRequestCreated(pResponse);
        return true;
    }

    private void OnRequestFailed(wsBusinessError[] pErrors)
    {
        PortalState = PortalState.Error;
        if (VC == null) return;
        VC.OnRequestCreationFailed();
    }

    private void OnRetryFailed(wsBusinessError[] pErrors)
    {
        // The error state is set first, then the view is asked to reload with an automatic origin.
        OnRequestFailed(pErrors);
        if (VC == null) return;
        VC.ReloadData(AccountOrigin.Automatic);
    }

    public override void TryAuthorization(string samlResponse)
    {
        // The view is blocked under StepAuthorize before the response goes out.
        VC.BlockForAction(StepAuthorize);
        Flow.SendSAMLResponse(samlResponse);
    }

    public override void CancelAuth()
    {
        Flow.CancelAuth(VC);
    }

    public override void ReportBusinessError(wsBusinessError[] pErrors)
    {
        PortalState = PortalState.Error;
        // Any error with code 428 sends the user to token activation with the same flow instead of
        // showing the errors. pErrors must not be null here.
        if (pErrors.Any(a => a.code == "428"))
        {
            smobile.Navigator.RedirectToTokenActivation(Flow);
        }
        else
        {
            if (VC == null) return;
            VC.WrongAuthentification(pErrors);
        }
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationByAuth(NavigationEvent.authModal, Flow.AuthSource, DictKeys.Redirect);
    }
}
