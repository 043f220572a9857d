/*
 * Runs a SAML portal sign-in through a DortelioController. It tracks a PortalState of Init, Ready
 * or Error and passes the view's portal response back to the controller. FirstInit,
 * SwitchToProduct and RetryInit each fetch a portal request with their own string-table key. The
 * first load binds through BindData, a switch goes to the view's switch callback, and failures set
 * Error; switch and reload failures also make the view reload.
 */
using Android.OS;
using core2;
using static core2.comcore;

internal partial class SamlAuthPortal : SamlAuthorizationBase, ICancellable, ISubtitledView, IScreen, IInternetServiceBound, IRemoteWithSessionC, IDataBound, IModalSmall
{
	public const int FirstStage = 1;
	public const int SecondStage = 2;

	private string relayState;
	protected DortelioController authFlow;

	/*
	* Get preset LTProduct, to be overridden
	*/
	protected virtual LTProduct GetDefaultLTProduct ()
	{
		return core2.smobile.configStore.GetSelectedProduct ();
	}

	/// <summary>
	/// Both public constructors chain to the protected one for the title and differ only in where
	/// that title comes from.
	/// </summary>
	public SamlAuthPortal (AuthenticationRequest pDevice, IViewPresenter pContext) : this (pContext, StringTable.GetString (92870))
	{
		this.PortalState = PortalState.Init;
		this.authFlow = new DortelioController (this, pDevice);
	}

	public SamlAuthPortal (AuthenticationRequest pDevice, string pEth, IViewPresenter pContext) : this (pContext, pEth)
	{
		this.PortalState = PortalState.Init;
		this.authFlow = new DortelioController (this, pDevice);
	}

	protected SamlAuthPortal (IViewPresenter pContext, string pTitle) : base (pContext)
	{
		this.Title = pTitle;
	}

	/// <summary>
	/// Asks for a new portal request for the chosen product; a failure shows the error screen.
	/// </summary>
	public override void SwitchToProduct (LTProduct pDorteLioProduct)
	{
		// Product is set before the call because the start action passes base.Product to the
		// controller.
		this.Product = pDorteLioProduct;
		this.CreateServiceCall<wsRequest, SGSAMLRequest> ()
			.SetStartAction (StartSwitchRequest)
			.SetSuccessHandler (OnProductSwitchRequest)
			.SetErrorHandler (OnSwitchFailed, false)
			.SetBusinessErrorsHandler (ShowErrorScreen)
			.Start (SecondStage);
	}

	#region IDataBinding

	public override void FirstInit ()
	{
		// Business errors on the first load only set Error, without the view reload that switch
		// and reload failures trigger.
		this.CreateServiceCall<wsRequest, SGSAMLRequest> ()
			.SetStartAction (StartRequest)
			.SetSuccessHandler (OnRequestLoaded)
			.SetErrorHandler (OnRequestFailed, false)
			.SetBusinessErrorsHandler (SetErrorState)
			.Run ();
	}

	private void OnProductSwitchRequest (wsRequest pRequest, SGSAMLRequest pResponse)
	{
		VC.OnProductSwitchRequestCallback (pResponse);
	}

	public override void TryAuthorization (string samlResponse)
	{
		this.authFlow.SendPortalResponse (StringTable.GetString (92879), samlResponse, null);
	}

	public override void RetryInit ()
	{
		// The reload waits 1000 milliseconds before starting.
		core2.smobile.ApiUrls.DelayedExecution (1000d, ReloadRequest);
	}

	/// <summary>
	/// Leaves the Error or Init state before telling the view, so the view sees Ready when it
	/// handles the new request; the view may already be gone, so it is checked for null.
	/// </summary>
	public override bool BindData (wsRequest pRequest, SGSAMLRequest pResponse)
	{
		this.PortalState = PortalState.Ready;
		var view = VC;
		if (view != null)
		{
			view.OnRequestCreated (pResponse);
		}
		return true;
	}

	private void SetErrorState (wsBusinessError[] pErrors)
	{
		this.PortalState = PortalState.Error;
	}

	private void ShowErrorScreen (wsBusinessError[] pErrors)
	{
		// The state becomes Error first, then the view is asked to reload with the Automatic
		// origin.
		SetErrorState (pErrors);
		VC.ReloadData (AccountOrigin.Automatic);
	}

	public override void CancelAuth ()
	{
		// Cancelling releases the controller's flow as rejected rather than cancelling the portal
		// request.
		this.authFlow.Flow.ReleaseRejected ();
	}

	public override void ReportBusinessError (wsBusinessError[] pErrors)
	{
		// Authorization business errors go to the view in full, not just the first entry.
		VC.WrongAuthentification (pErrors);
	}

	protected override void CreateNavigationEvent ()
	{
		core2.smobile.NavigationDispatcher.LogNavigationBySource (NavigationEvent.authModal, base.Navigation.Source, StringTable.GetString (92882));
	}

	private void StartRequest (ServiceContext pContext, comcoreResultHandler<wsRequest, SGSAMLRequest> pHandler)
	{
		// The three start actions differ only in their string-table key; each passes relayState
		// and the current Product.
		this.authFlow.StartDortelioRequest (StringTable.GetString (92963), pHandler, this.relayState, base.Product);
	}

	private void OnRequestLoaded (wsRequest pRequest, SGSAMLRequest pResponse)
	{
		BindData (pRequest, pResponse);
	}

	private void OnRequestFailed (string pMessage)
	{
		// A transport failure leaves the same Error state as a business error, with no errors
		// attached.
		this.SetErrorState (null);
	}

	private void StartSwitchRequest (ServiceContext pContext, comcoreResultHandler<wsRequest, SGSAMLRequest> pHandler)
	{
		this.authFlow.StartDortelioRequest (StringTable.GetString (92966), pHandler, this.relayState, base.Product);
	}

	private void OnSwitchFailed (string pMessage)
	{
		this.ShowErrorScreen (null);
	}

	private void ReloadRequest ()
	{
		// The reload starts at stage 2, the value of SecondStage.
		this.CreateServiceCall<wsRequest, SGSAMLRequest> ()
			.SetStartAction (StartReloadRequest)
			.SetSuccessHandler (RePopulate)
			.SetErrorHandler (OnReloadFailed, false)
			.SetBusinessErrorsHandler (ShowErrorScreen)
			.Start (2);
	}

	private void StartReloadRequest (ServiceContext pContext, comcoreResultHandler<wsRequest, SGSAMLRequest> pHandler)
	{
		this.authFlow.StartDortelioRequest (StringTable.GetString (92969), pHandler, this.relayState, base.Product);
	}

	private void OnReloadFailed (string pMessage)
	{
		this.ShowErrorScreen (null);
	}

	#endregion
}
