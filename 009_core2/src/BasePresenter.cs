/*
 * Serves as the base for screen presenters. It ties a view to a navigation context, starts
 * navigation through smobile.Navigator, and tracks two kinds of in-flight service calls. A web
 * action (PrepareWebAction/ReleaseWebAction) blocks the view under the action ID kept in
 * StateCode, while a network activity (StartNetworkActivity/EndNetworkActivity) only sets a flag
 * and notifies smobile.ApiUrls. ProcessCallResponse and ProcessNetworkResponse release the service
 * context and clear the matching flag, and each Invoke method sets a mode on Navigation before
 * handing it to the navigator.
 */
using System;
using core2;
internal abstract partial class BasePresenter : IScreen, IEventListener
{
	/// <summary>
	/// Action ID passed to Start by InvokeDocument and CheckScannerLicence.
	/// </summary>
	public const int PendingRequestCode = 1001;
	public const int ErrorRequestCode = 1003;
	public const int CancelRequestCode = 1004;
	/// <summary>
	/// When true, AbortRequests leaves both pending flags as they are.
	/// </summary>
	private bool destroyed;
	private InvocationContext navigation;
	public readonly ServiceContext ServiceContext;
	/// <summary>
	/// Set together with WebActionPending by PrepareWebAction and cleared by ReleaseWebAction;
	/// network activity does not touch it.
	/// </summary>
	private bool isBusy;
	protected IViewPresenter ViewController;
	private bool networkActive;
	private bool webActionPending;
	/// <summary>
	/// Action ID of the latest PrepareWebAction. ReleaseWebAction unblocks the view under this ID,
	/// so it must still hold that ID when the action ends.
	/// </summary>
	private int stateCode;
	private UserAction[] userActions;
	/// <summary>
	/// ServiceContext and Navigation are created before the view gets SetController, so the view
	/// sees both already set. A null view is allowed; BlockVCForAction, UnblockVCForAction and
	/// SetDataLoaded then do nothing.
	/// </summary>
	protected BasePresenter(IViewPresenter pViewController)
	{
		this.ViewController = pViewController;
		this.ServiceContext = ServiceContext.New;
		// The context is owned by this presenter until BeginNavigation replaces it with a
		// PrimaryInvocationContext.
		this.Navigation = new InvocationContext(this);
		pViewController?.SetController(this);
	}
	public bool Destroyed
	{
		get
		{
			return this.destroyed;
		}
		private set
		{
			this.destroyed = value;
		}
	}
	public virtual bool ShouldGetFocus
	{
		get
		{
			return true;
		}
	}
	public InvocationContext Navigation
	{
		get
		{
			return this.navigation;
		}
		private set
		{
			this.navigation = value;
		}
	}
	public bool IsBusy
	{
		get
		{
			return this.isBusy;
		}
		private set
		{
			this.isBusy = value;
		}
	}
	private bool NetworkActive
	{
		get
		{
			return this.networkActive;
		}
		set
		{
			this.networkActive = value;
		}
	}
	/// <summary>
	/// True while a call it started has not answered.
	/// </summary>
	public bool CallPending => this.NetworkActive || this.WebActionPending;
	private bool WebActionPending
	{
		get
		{
			return this.webActionPending;
		}
		set
		{
			this.webActionPending = value;
		}
	}
	public int StateCode
	{
		get
		{
			return this.stateCode;
		}
		private set
		{
			this.stateCode = value;
		}
	}
	public UserAction[] UserActions
	{
		get
		{
			return this.userActions;
		}
		set
		{
			this.userActions = value;
		}
	}
	public IViewPresenter GetVC()
	{
		return this.ViewController;
	}
	public virtual void Init()
	{
		this.CreateNavigationEvent();
	}
	protected abstract void CreateNavigationEvent();
	/// <summary>
	/// These checks return false when Navigation is null and otherwise ask the context's current
	/// mode.
	/// </summary>
	public bool CanNavigateTo()
	{
		if (this.Navigation != null && this.Navigation.HasMode())
		{
			return true;
		}
		return false;
	}
	public bool CanReturn()
	{
		if (this.Navigation != null && this.Navigation.IsActiveMode())
		{
			return true;
		}
		return false;
	}
	public bool CanRefresh()
	{
		if (this.Navigation != null && this.Navigation.IsPrimaryMode())
		{
			return true;
		}
		return false;
	}
	public bool IsNavigationIdle()
	{
		// A null context counts as idle, unlike the checks above, which return false for it.
		return this.Navigation == null || this.Navigation.IsDeferredMode();
	}
	protected virtual void BlockVCForAction(int pActionID)
	{
		IViewPresenter viewController = this.ViewController;
		if (viewController == null)
		{
			return;
		}
		viewController.BlockForAction(pActionID);
	}
	protected virtual void UnblockVCForAction(int pActionID, bool pSuccess = true)
	{
		IViewPresenter viewController = this.ViewController;
		if (viewController == null)
		{
			return;
		}
		viewController.UnblockForAction(pActionID, pSuccess);
	}
	public virtual void OnFocus()
	{
	}
	/// <summary>
	/// Losing focus ends pending calls only when abortRequests is true; see AbortRequests.
	/// </summary>
	public void WillLostFocus(bool abortRequests)
	{
		if (abortRequests)
		{
			this.AbortRequests();
		}
	}
	/// <summary>
	/// alternate picks OptionC instead of OptionB. Navigation is used here without a null check, so
	/// it needs the context set by the constructor or BeginNavigation.
	/// </summary>
	public bool InvokeNavigation(bool alternate = false)
	{
		this.Navigation.SetMode((!alternate) ? ChoiceGroup.OptionB : ChoiceGroup.OptionC);
		return smobile.Navigator.InvokeFromContext(this.Navigation);
	}
	public bool InvokeWithSource(InvokationSource source, bool alternate = false)
	{
		this.Navigation.SetSource(source);
		return this.InvokeNavigation(alternate);
	}
	/// <summary>
	/// The redirection is applied only when both state and Navigation are non-null;
	/// InvokeNavigation then sets the mode.
	/// </summary>
	public bool InvokeWithRequest(RedirectionState state, bool alternate = false)
	{
		if (state != null && this.Navigation != null)
		{
			this.Navigation.ApplyRedirection(state);
		}
		return this.InvokeNavigation(alternate);
	}
	/// <summary>
	/// Same as InvokeNavigation, but with OptionD, or OptionE when alternate is true.
	/// </summary>
	public bool InvokeBack(bool alternate = false)
	{
		this.Navigation.SetMode((!alternate) ? ChoiceGroup.OptionD : ChoiceGroup.OptionE);
		return smobile.Navigator.InvokeFromContext(this.Navigation);
	}
	public bool InvokeBackWithSource(InvokationSource source, bool alternate = false)
	{
		this.Navigation.SetSource(source);
		return this.InvokeBack(alternate);
	}
	/// <summary>
	/// Whether the stopped chain may return comes from CanReturn, that is, whether Navigation is in
	/// active mode.
	/// </summary>
	public void StopNavigationChain(Action onStopped = null)
	{
		smobile.Navigator.StopChain(this.CanReturn(), onStopped);
	}
	/// <summary>
	/// Unlike the Invoke methods, this sets no mode and passes the presenter itself, not its
	/// context, to the navigator.
	/// </summary>
	public void RedirectNavigation(RedirectionState state)
	{
		if (state != null && this.Navigation != null)
		{
			this.Navigation.ApplyRedirection(state);
		}
		smobile.Navigator.RedirectTo(this);
	}
	/// <summary>
	/// alternate defaults to true here, so the default mode is OptionG. onCompleted is stored on
	/// the context even when null, replacing any earlier callback.
	/// </summary>
	public bool InvokeWithCallback(bool alternate = true, Action onCompleted = null)
	{
		this.Navigation.SetMode((!alternate) ? ChoiceGroup.OptionF : ChoiceGroup.OptionG);
		this.Navigation.Completed = onCompleted;
		return smobile.Navigator.InvokeFromContext(this.Navigation);
	}
	public bool InvokeWithSourceAndCallback(InvokationSource source, bool alternate = true, Action onCompleted = null)
	{
		this.Navigation.SetSource(source);
		return this.InvokeWithCallback(alternate, onCompleted);
	}
	public bool InvokeWithRequestAndCallback(RedirectionState state, bool alternate = true, Action onCompleted = null)
	{
		if (state != null && this.Navigation != null)
		{
			this.Navigation.ApplyRedirection(state);
		}
		return this.InvokeWithCallback(alternate, onCompleted);
	}
	public bool InvokeHome()
	{
		this.Navigation.SetMode(ChoiceGroup.OptionH);
		return smobile.Navigator.InvokeFromContext(this.Navigation);
	}
	/// <summary>
	/// Replaces the current context, so any source, mode or callback set on the old one is dropped
	/// before navigating from origin to this presenter.
	/// </summary>
	public bool BeginNavigation(BasePresenter origin)
	{
		this.Navigation = new PrimaryInvocationContext(origin, this);
		return smobile.Navigator.InvokeFromContext(this.Navigation);
	}
	/// <summary>
	/// Downloads the PDF at the given address and hands it to the view; returns whether the
	/// download started.
	/// </summary>
	protected bool DownloadPDFFromWeb(string pUrl, IFilePresenter pVC)
	{
		// Ends with Run rather than Start(PendingRequestCode) and sets no business-error handler.
		// On success the response goes to the overridable DownloadPDFFromWebWithSuccess.
		return this.CreateServiceCall<rsDownloadWebPdfIn, rsDownloadWebPdfOut>()
			.SetStartAction((context, handler) => smobile.comcore.rsDownloadWebPdf(context, new System.Uri(pUrl), handler))
			.SetSuccessHandler((request, response) => this.DownloadPDFFromWebWithSuccess(response, pVC))
			.SetBusinessErrorsHandler(null)
			.Run();
	}

	/// <summary>
	/// The page is fetched as a PDF. If pVC is not an IFilePresenter, the cast yields null and the
	/// base success step shows nothing.
	/// </summary>
	protected bool InvokeWebPage(string pUrl, IViewPresenter pVC)
	{
		return this.DownloadPDFFromWeb(pUrl, pVC as IFilePresenter);
	}
	/// <summary>
	/// Fetches the document's PDF and hands it to the view.
	/// </summary>
	protected bool InvokeDocument(ID pDocumentID, IFilePresenter pVC)
	{
		// A null pVC is allowed; the success handler then does nothing.
		return this.CreateServiceCall<wsGetPDFIn, wsGetPDFOut>()
			.SetStartAction((context, handler) => smobile.comcore.wsGetPDF(context, pDocumentID, handler))
			.SetSuccessHandler((request, response) => pVC?.PresentFile(response.file, response.path))
			.SetBusinessErrorsHandler(this.ReportBusinessError)
			.Start(PendingRequestCode);
	}
	protected virtual void DownloadPDFFromWebWithSuccess(rsDownloadWebPdfOut pResponse, IFilePresenter pVC)
	{
		if (pVC != null)
		{
			pVC.PresentFile(pResponse.file, pResponse.path);
		}
	}
	/// <summary>
	/// Fetches the scanner licence of this platform before a scan; see OnLicencesReceived.
	/// </summary>
	protected bool CheckScannerLicence(Action onSuccess, Action onFailure = null)
	{
		return this.CreateServiceCall<wsGetLicencesIn, wsGetLicencesOut>()
			.SetStartAction((context, handler) => smobile.comcore.wsGetLicences(context, StorageStateBase.ScanBotAndroid, handler))
			.SetSuccessHandler((request, response) => this.OnLicencesReceived(request, response, onSuccess, onFailure))
			.SetBusinessErrorsHandler(this.ReportBusinessError)
			.Start(PendingRequestCode);
	}
	/// <summary>
	/// An empty licence shows feedback and calls neither callback. Otherwise the licence is stored
	/// before the settings validity check runs. onSuccess runs only when that check passes; on
	/// failure, onFailure runs only from the feedback's callback.
	/// </summary>
	private void OnLicencesReceived(wsGetLicencesIn request, wsGetLicencesOut response, Action onSuccess, Action onFailure = null)
	{
		if (string.IsNullOrEmpty(response.Licence))
		{
			this.ViewController.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(20197), Dict.Main), null, true);
			return;
		}
		smobile.configStore.StoreValue(StorageStateBase.ScanBotAndroid, response.Licence);
		if (smobile.AppSettings.IsScanbotLicenceValid())
		{
			if (onSuccess != null)
			{
				onSuccess.Invoke();
			}
			return;
		}
		this.ViewController.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(20222), Dict.Main), delegate
		{
			Action failureAction = onFailure;
			if (failureAction == null)
			{
				return;
			}
			failureAction.Invoke();
		}, true);
	}
	/// <summary>
	/// Each call gets a new builder bound to this presenter.
	/// </summary>
	protected ServiceCallBuilder<TRequest, TResponse> CreateServiceCall<TRequest, TResponse>() where TRequest : wsRequest where TResponse : wsResponse
	{
		return new ServiceCallBuilder<TRequest, TResponse>(this);
	}
	/// <summary>
	/// Each kind of pending call is ended on its own. ReleaseWebAction(false) unblocks the view as
	/// a failure.
	/// </summary>
	private void AbortRequests()
	{
		if (this.Destroyed)
		{
			return;
		}
		if (this.NetworkActive)
		{
			this.EndNetworkActivity();
		}
		if (this.WebActionPending)
		{
			this.ReleaseWebAction(false);
		}
	}
	/// <summary>
	/// The service context is released first on every path, and an aborted response cancels the web
	/// action and returns false. Otherwise the result is true only when a web action was pending
	/// and the response is null or free of technical errors. A response arriving after
	/// AbortRequests already released the action gets false, and its errors are not handled. A null
	/// response unblocks the view as a failure, since success needs isOk(), yet still returns true.
	/// </summary>
	public bool ProcessCallResponse(smCallResponse response = null, bool handleErrors = true)
	{
		smobile.comcore.ReleaseService(this.ServiceContext);
		if (response != null && response.Aborted)
		{
			this.CancelWebAction();
			return false;
		}
		if (this.ReleaseWebAction(response != null && response.isOk()))
		{
			try
			{
				if (response == null || !response.HasTechnicalErrors)
				{
					return true;
				}
				if (handleErrors)
				{
					response.HandleTechnicalError();
				}
			}
			catch (Exception)
			{
			}
		}
		return false;
	}
	/// <summary>
	/// Clearing WebActionPending first makes ReleaseWebAction find nothing pending, so the view is
	/// unblocked with pSuccess false.
	/// </summary>
	private void CancelWebAction()
	{
		this.WebActionPending = false;
		this.ReleaseWebAction(false);
	}
	/// <summary>
	/// Refuses a second web action while one is pending; otherwise blocks the view for it.
	/// </summary>
	public bool PrepareWebAction(int pActionID)
	{
		if (this.WebActionPending)
		{
			return false;
		}
		this.WebActionPending = true;
		this.IsBusy = true;
		this.StateCode = pActionID;
		this.BlockVCForAction(pActionID);
		return true;
	}
	/// <summary>
	/// Unblocks the view for the pending action; returns false when no action was pending.
	/// </summary>
	public bool ReleaseWebAction(bool pSuccess)
	{
		// Runs even when nothing was pending: IsBusy is cleared and the view is unblocked under
		// the last StateCode. Success is reported only if an action was pending and pSuccess is
		// true.
		bool released = this.WebActionPending;
		this.WebActionPending = false;
		this.IsBusy = false;
		this.UnblockVCForAction(this.StateCode, released && pSuccess);
		return released;
	}
	/// <summary>
	/// Starts a call that blocks nothing; refused while another such call runs.
	/// </summary>
	public bool StartNetworkActivity()
	{
		if (this.NetworkActive)
		{
			return false;
		}
		// Each started activity calls EnterNetworkActivity once, matched by LeaveNetworkActivity
		// in EndNetworkActivity.
		this.NetworkActive = true;
		smobile.ApiUrls.EnterNetworkActivity();
		return true;
	}
	/// <summary>
	/// Counterpart of ProcessCallResponse for calls started by StartNetworkActivity.
	/// </summary>
	public bool ProcessNetworkResponse(smCallResponse response, bool handleErrors = true)
	{
		smobile.comcore.ReleaseService(this.ServiceContext);
		this.EndNetworkActivity();
		// response is used without a null check, so callers must pass one. An aborted call has
		// already had its activity ended above.
		if (response.Aborted)
		{
			return false;
		}
		if (!response.HasTechnicalErrors)
		{
			return true;
		}
		if (handleErrors)
		{
			response.HandleTechnicalError();
		}
		return false;
	}
	protected void SetDataLoaded()
	{
		this.ViewController?.SetDataLoaded();
	}
	public virtual void CatchEvent(Event pE)
	{
	}
	/// <summary>
	/// Does not check NetworkActive itself; callers decide whether an activity was running.
	/// </summary>
	private void EndNetworkActivity()
	{
		this.NetworkActive = false;
		smobile.ApiUrls.LeaveNetworkActivity();
	}
	/// <summary>
	/// Empty by default. InvokeDocument and CheckScannerLicence pass it as their business-error
	/// handler, so overriding it is how those errors get reported.
	/// </summary>
	public virtual void ReportBusinessError(wsBusinessError[] pErrors)
	{
	}
	/// <summary>
	/// Only releases any pending web action as a failure; no navigation happens here.
	/// </summary>
	protected void ReturnToHome()
	{
		this.ReleaseWebAction(false);
	}
}
