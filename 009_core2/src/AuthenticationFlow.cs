/*
 * Runs one login attempt through the auth client and reports the result to the target screen
 * through the response handler, which accepts, fails or rejects the pending web action.
 * SendSAMLResponse starts strong auth and AuthPIN starts weak auth. Each first checks the network
 * and records currentAuthType, then sends its request with
 * _ReadSAMLRequestForRetailBankingResponse as the callback. That callback stores the active
 * convention, then does one of three things: it finishes a weak-to-strong upgrade, it picks a
 * convention from the push schedule or asks the user, or it opens the session on the active
 * convention. Once the user is asked, the flag _shouldAskConversionConvention makes the later
 * callbacks return without releasing anything.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

internal partial class AuthenticationFlow
{
    /// <summary>
    /// Set by TryAuthenticateWeak or TryAuthenticateStrong before any request goes out.
    /// _ReadSAMLRequestForRetailBankingResponse and _ConventionSwitchResponse read it later.
    /// </summary>
    protected AuthenticationType currentAuthType;
    private AuthenticationSource _source;
    private string _convention;
    private bool _shouldAskConversionConvention;
    private bool _streamlinedWeakAuth;
    private PushSchedule _formatRule;
    private WebActionController _enhancedFeedBack;
    protected readonly ServiceContext serviceContext;

    public AuthenticationSource AuthSource
    {
        get { return _source; }
        private set { _source = value; }
    }

    public WebActionController ResponseHandler
    {
        get
        {
            return this._enhancedFeedBack;
        }

        private set
        {
            this._enhancedFeedBack = value;
        }
    }

    /// <summary>
    /// The flow reports to the target screen through its response handler; a request opened from a
    /// push brings the schedule that picks the convention.
    /// </summary>
    public AuthenticationFlow(IScreen pTarget, AuthenticationRequest pRequest)
    {
        this.serviceContext = ServiceContext.New;
        this.ResponseHandler = new WebActionController(pTarget, pRequest);
        this.AuthSource = pRequest.Source;
        // The result is ignored; the call only stores the schedule when the request context
        // carries one. Otherwise _formatRule stays null, and _ShowConventionsSpinner then skips
        // TrySelectConvention, which reads _formatRule without a check.
        this._IsValidConvention(pRequest.Context);
    }

    public void getSAMLRequest(comcore.comcoreResultHandler<wsRequest, SGSAMLRequest> pHandler, LTProduct pProduct)
    {
        // The LT context comes from the host behind the response handler, so ResponseHandler must
        // be set before this is called; the constructor does that.
        new SGAuthClient(pHandler).GenerateDortelioRequest(SGClient.Method.Auth, null, pProduct, ResponseHandler.Host.GetLtContext());
    }

    /// <summary>
    /// The user gave up: the web action is refused.
    /// </summary>
    public void CancelAuth(IViewPresenter pView)
    {
        ResponseHandler.ReleaseRejected();
    }

    /// <summary>
    /// A schedule that names one of the conventions picks it; otherwise the user is asked, and
    /// responses are ignored until then.
    /// </summary>
    private void _ShowConventionsSpinner(string[] pConventions)
    {
        if (this._formatRule != null && this.TrySelectConvention(pConventions))
        {
            return;
        }
        // The flag is set before navigating, so responses that arrive while the user chooses are
        // dropped by _ShouldContinue and the read handler.
        this._shouldAskConversionConvention = true;
        smobile.Navigator.SwitchConvention(this, pConventions);
    }

    /// <summary>
    /// Opens the session on the given convention, the active one by default.
    /// </summary>
    private void _ExecuteConventionCall(string pConvention = null)
    {
        // With no argument, this uses the convention stored by the last
        // _ReadSAMLRequestForRetailBankingResponse.
        new SGAuthClient(this._ConventionSwitchResponse).SwitchConvention(pConvention ?? this._convention);
    }

    private void _ConventionSwitchResponse(smCallResponse<wsRequest, SGResponse> pResponse)
    {
        // False in two cases: while the user is picking a convention, nothing is released; for a
        // bad response, the flow fails.
        if(!_ShouldContinue(pResponse)) { return; }

        smobile.eventRouter.SetAuthType(this.currentAuthType);
        ResponseHandler.ReleaseAccepted();
    }

    private bool _IsValidConvention(InvocationContext pConvention)
    {
        if(pConvention == null || pConvention.Context == null || pConvention.Context.Schedule == null) { return false; }
        _formatRule = pConvention.Context.Schedule;

        return true;
    }

    protected bool TryAuthenticateWeak()
    {
        // A session already at weak level is reset to None before a new weak attempt; sessions at
        // other levels are left as they are.
        if(smobile.eventRouter.IsSessionActive() && smobile.eventRouter.AuthType == AuthenticationType.Weak)
        {
            smobile.eventRouter.SetAuthType(AuthenticationType.None);
        }

        if(!smobile.ApiUrls.IsNetworkAvailable())
        {
            // The failure is reported through the handler, and false stops the caller before any
            // request is sent.
            ResponseHandler.ReleaseFailed(new smCallResponse(StringTable.GetString(57073), null, null));
            return false;
        }

        this.currentAuthType = AuthenticationType.Weak;
        return true;
    }

    protected bool TryAuthenticateStrong()
    {
        if(smobile.eventRouter.IsSessionActive() && smobile.eventRouter.AuthType == AuthenticationType.Strong)
        {
            smobile.eventRouter.SetAuthType(AuthenticationType.None);
        }

        if(!smobile.ApiUrls.IsNetworkAvailable())
        {
            ResponseHandler.ReleaseFailed(new smCallResponse(StringTable.GetString(57086), null, null));
            return false;
        }

        this.currentAuthType = AuthenticationType.Strong;
        // Evaluated after a strong session has been reset, so it is true only when the router
        // currently reports weak auth. That marks this strong attempt as an upgrade.
        this._streamlinedWeakAuth = smobile.eventRouter.AuthType == AuthenticationType.Weak;
        return true;
    }

    private bool _ShouldContinue(smCallResponse pSGSAMLForRetail)
    {
        if(this._shouldAskConversionConvention) { return false; }

        if(pSGSAMLForRetail.isBad())
        {
            ResponseHandler.ReleaseFailed(pSGSAMLForRetail);
            return false;
        }

        return true;
    }
	
	public virtual void SendSAMLResponse(string pSamlResponse)
    {
        if(!TryAuthenticateStrong()) { return; }

        SGAuthClient lxtAuthClient = new SGAuthClient(this._ReadSAMLRequestForRetailBankingResponse);

        // The convention string sent with the SAML response depends on whether this is an upgrade
        // from weak auth.
        string convention = (this._streamlinedWeakAuth) ? StringTable.GetString(57122) : StringTable.GetString(57049);
        lxtAuthClient.SendDortelioPortalResponse(convention, pSamlResponse);
    }

    public virtual void AuthPIN(string pPin)
    {
        if(!TryAuthenticateWeak()) { return; }

        SGAuthClient lxtAuthClient = new SGAuthClient(this._ReadSAMLRequestForRetailBankingResponse);
        lxtAuthClient.AuthorizePIN(smobile.configStore.GetDeviceKey(), pPin);
    }

    private void _ReadSAMLRequestForRetailBankingResponse(smCallResponse<wsRequest, SGResponse> pSGSAMLForRetail)
    {
        // Ignored while waiting for the user's convention choice.
        if(this._shouldAskConversionConvention) return;
        SGResponse wsSGSAMLResult = pSGSAMLForRetail.Result;

        if(pSGSAMLForRetail.isBad())
        {
            ResponseHandler.ReleaseFailed(pSGSAMLForRetail);
            return;
        }

        // Stored before any branch, so a later _ExecuteConventionCall without an argument opens
        // this convention.
        _convention = wsSGSAMLResult.activeConvention;

        // An upgrade skips convention selection entirely and finalizes through comcore instead.
        if(currentAuthType == AuthenticationType.Strong && _streamlinedWeakAuth)
        {
            _HandleStrongAuthProcessFromWeakAuth();
            return;
        }

        // Example: the conventions ["A","B"] lead to a choice; ["A"] opens the stored active
        // convention directly.
        if(wsSGSAMLResult.conventions.Length > 1)
        {
            _ShowConventionsSpinner(wsSGSAMLResult.conventions);
            return;
        }

        _ExecuteConventionCall();
    }

    private void _HandleStrongAuthProcessFromWeakAuth()
    {
        if(_shouldAskConversionConvention) return;
        // The finalize response releases serviceContext.
        smobile.comcore.wsAuthFinalizeUpgrade(serviceContext, _WsAuthFinalizeUpgradeResponse);
    }

    public bool TrySelectConvention(string[] pPossibleConventions)
    {
        // Only an unambiguous match is used: zero or several matches return false, so the caller
        // asks the user. For example, 3 conventions filtered down to 2 give false.
        string[] convention = this._formatRule.FilterByHash(pPossibleConventions);

        if(convention.Length == 0)
        {
            return false;
        }

        if(convention.Length == 1)
        {
            _ExecuteConventionCall(convention[0]);
            return true;
        }
        return false;
    }

    public void InitDortelioToken(string token)
    {
        SGAuthClient lxtAuthClient = new SGAuthClient(this._AuthLxtPinResponse);
        lxtAuthClient.InitLuxtTrustToken(token);
    }

    private void _WsAuthFinalizeUpgradeResponse(smCallResponse<wsAuthFinalizeUpgradeIn, wsAuthFinalizeUpgradeOut> pWrapper)
    {
        // The service context is released before the result is checked, so it is freed on success
        // and on failure alike.
        smobile.comcore.ReleaseService(serviceContext);

        if(pWrapper.isBad()) { ResponseHandler.ReleaseFailed(pWrapper); return; }

        smobile.eventRouter.SetAuthType(AuthenticationType.Strong);
        ResponseHandler.ReleaseAccepted();
    }

    private void _AuthLxtPinResponse(smCallResponse<wsRequest, SGResponse> pWrapper)
    {
        if(pWrapper.isBad()) { ResponseHandler.ReleaseFailed(pWrapper); return; }

        // This opens whatever convention _ReadSAMLRequestForRetailBankingResponse last stored.
        _ExecuteConventionCall();
    }
}
