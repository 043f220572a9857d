using System;
using System.Text;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;

internal abstract partial class WebAuthenticationBase<T0> : SequentialPage<T0>, IReauthView, IViewPresenter, IVtsAuthorizationView, ISamlRequestView, IReloadable
    where T0 : SamlAuthPortal, ICancellable
{
    private View NormalV;
    private ImageView ProgressBarV;
    private TextView LoaderMessage;
    private ViewGroup ImageViewForLoader;
    private ViewGroup ProgressBarV2;
    private lu.telvevel.snetmobile.OrelyWebView LoginWebView;
    private View WebViewArea;

    public bool IsFlagged;

    /// <summary>
    /// Indicates that no loading is in progress.
    /// </summary>
    public bool IsIdle = true;

    /// <summary>
    /// Gets the layout ID to set the content view to.
    /// </summary>
    protected abstract int Layout { get; }

    /// <summary>
    /// Gets the authentication instruction to display.
    /// </summary>
    /// <value>The auth instruction.</value>
    public abstract string GetInstruction { get; }

    /// <summary>
    /// Gets the title of the strong authentication feature.
    /// </summary>
    /// <value>The title.</value>
    public abstract string GetTitle { get; }

    /// <summary>
    /// Gets the menu title of the strong authentication feature.
    /// </summary>
    /// <value>The menu title.</value>
    public abstract string GetMenuTitle { get; }

    private void LoginWebView_LoadingStarted(object sender, EventArgs e)
    {
        // IsIdle follows the web view load so the back button can tell whether a load is running.
        IsIdle = false;
        ToggleLoader(true);
    }

    private void LoginWebView_LoadingFinished(object sender, EventArgs e)
    {
        IsIdle = true;
        ToggleLoader(false);
    }

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The title and instruction over the login portal, shown in the web view, whose loads drive the
    /// loader and whose SAML response goes to the authorization; a failed portal shows the normal
    /// view with its retry. The token and app buttons switch the sign-in product.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Layout, container, false);
        LoginWebView = ScreenView.FindViewById<lu.telvevel.snetmobile.OrelyWebView>(Resource.Id.auth_web_view);
        NormalV = ScreenView.FindViewById(Resource.Id.auth_error_view);
        ScreenView.FindViewById(Resource.Id.auth_retry).Click += RetryButton_Click;
        ScreenView.FindViewById(Resource.Id.auth_token_button).Click += TokenButton_Click;
        ScreenView.FindViewById(Resource.Id.auth_app_button).Click += AppButton_Click;
        ScreenView.FindViewById<TextView>(Resource.Id.auth_title).Text = GetTitle;
        ScreenView.FindViewById<TextView>(Resource.Id.auth_instruction).Text = GetInstruction;
        LoginWebView.WebHandler.LoadingStarted += LoginWebView_LoadingStarted;
        LoginWebView.WebHandler.LoadingEnded += LoginWebView_LoadingFinished;
        LoginWebView.WebHandler.SamlResponseReceived += LoginWebView_ResponseReceived;
        LoginWebView.Error += LoginWebView_Error;
    }

    protected override void ManageView()
    {
        // The error state shows the normal view with retry; otherwise the web login view is shown.
        if (Page.PortalState == core2.PortalState.Error)
        {
            HideScreen();
            return;
        }
        ShowScreen();
    }

    public override void OnStop()
    {
        base.OnStop();
        HideKeyboard();
    }

    /// <summary>
    /// Cancels the auth if no loading is in progress
    /// </summary>
    /// <returns></returns>
    internal override bool BackButtonWasPressed()
    {
        // While a page is loading, back is consumed and does nothing, so the request in flight is
        // not cut off.
        if (!IsIdle)
            return true;

        // When idle, the authentication is cancelled and false lets the back press go on.
        Page.CancelAuth();
        return false;
    }


    /// <summary>
    /// ShowScreen
    /// </summary>
    private void ShowScreen()
    {
        LoginWebView.Visibility = ViewStates.Visible;
        NormalV.Visibility = ViewStates.Gone;
    }

    /// <summary>
    /// HideScreen
    /// </summary>
    private void HideScreen()
    {
        LoginWebView.Visibility = ViewStates.Gone;
        NormalV.Visibility = ViewStates.Visible;
    }

    private void AdjustWebViewHeight()
    {
        int height = ScreenView.Height;
        // When AppSettings.ab is set, the web view takes a third of the screen height, for example
        // 1800 px becomes 600 px; otherwise it uses the full height.
        if (core2.smobile.AppSettings.ab)
        {
            height = ScreenView.Height / 3;
        }
        WebViewArea.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);
    }

    /// <summary>
    /// Called when a SAML request is created. Proceed by forwarding the request to the login webview.
    /// </summary>
    /// <param name="pRequest">The create SAML request to forward.</param>
    public void OnRequestCreated(core2.SGSAMLRequest pRequest)
    {
        LoginWebView.SendSAMLRequest(pRequest, Page.Product);
    }

    public void WrongAuthentification(core2.wsBusinessError[] pErrors)
    {
        // Errors are shown only while the portal is in the error state; EndLoading runs first so
        // its effect is already in place when the feedback appears.
        if (Page.PortalState != core2.PortalState.Error)
            return;

        EndLoading();

        string lErrorMessage = null;
        // Only the first business error message is shown; a null or empty array uses the generic
        // text.
        if ((pErrors != null) && (pErrors.Length > 0))
            lErrorMessage = pErrors[0].clientMsg;

        ShowFeedback(false, lErrorMessage ?? TranslationExtensions.Translate(StringTable.GetString(102084), core2.Dict.Main), null, false);
    }

    /// <summary>
    /// Handles authentication failure
    /// </summary>
    public void ReauthFailed()
    {
        EndLoading();
        ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(102102), core2.Dict.Main), null, false);
    }

    /// <summary>
    /// Reload data and recreate view
    /// </summary>
    /// <param name="origin"></param>
    public void ReloadData(AccountOrigin origin)
    {
        ManageData();
        ManageView();
    }

    public void TryAuthorization(string response)
    {
        Page.TryAuthorization(response);
    }

    /// <summary>
    /// Handles a failed request creation
    /// </summary>
    public void OnRequestCreationFailed()
    {
        // Rebuilding the view after a failed request shows the error screen, because the portal is
        // then in the error state.
        ManageView();
    }

    /// <summary>
    /// Executé lorsque une demande de produit d'authenfication est envoyé
    /// </summary>
    /// <param name="pRequest"></param>
    public void OnProductSwitchRequestCallback(core2.SGSAMLRequest pRequest)
    {
        LoginWebView.SendSAMLRequest(pRequest, Page.Product);
    }

    public void SubmitViaVTS(string applink)
    {
        // The loader is shown before the app link is submitted, since no web view load event
        // covers the app handover.
        ToggleLoader(true);
        LoginWebView.SubmitViaVTS(applink);
    }
    public void VTSCancel(string applink)
    {
        // Cancelling in the external app stops the whole navigation chain.
        core2.smobile.Navigator.StopChain(false, null);
    }
    public void VTSError(string applink)
    {
        // After the error message is closed the navigation chain is stopped.
        ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(102185), core2.Dict.Main), () => core2.smobile.Navigator.StopChain(false, null), false);
    }

    /// <summary>
    /// Ends the running load so the screen can take input again.
    /// </summary>
    private void EndLoading()
    {
        IsIdle = true;
        ToggleLoader(false);
    }

    private void RequestProductSwitch(core2.LTProduct pProduct)
    {
        Page.SwitchToProduct(pProduct);
    }

    private void TokenButton_Click(object sender, EventArgs e)
    {
        RequestProductSwitch(core2.LTProduct.Token);
    }

    private void AppButton_Click(object sender, EventArgs e)
    {
        RequestProductSwitch(core2.LTProduct.App2App);
    }

    private void LoginWebView_ResponseReceived(object sender, string response)
    {
        TryAuthorization(response);
    }

    private void LoginWebView_Error(object sender, core2.WebViewError error)
    {
        HideScreen();
    }

    private void RetryButton_Click(object sender, EventArgs e)
    {
        Page.RetryInit();
    }
}
