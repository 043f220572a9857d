/*
 * Runs a SAML sign-in inside a web view. The page creates a SAML request, OnRequestCreated sends
 * it to the web view with the current product, and the SAML response the web view reports goes
 * back to the page through TryAuthorization. Web view load events and blocked actions drive the
 * loader. The page's portal state decides whether the web view or the error view is shown, and a
 * web view error also switches to the error view. The error view's buttons retry the init or
 * switch the product to token or app-to-app, and app-link outcomes arrive through the VTS methods.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;

internal partial class SamlWebAuthFragment : SequentialPage<SamlAuthorizationBase>, IVtsAuthorizationView, ISamlRequestView, IViewPresenter, IReloadable
{
    private View NormalV;
    private ImageView ProgressBarV;
    private TextView LoaderMessage;
    private ViewGroup ImageViewForLoader;
    private ViewGroup ProgressBarV2;
    private ViewGroup LoaderMessageForView;
    private lu.telvevel.snetmobile.OrelyWebView LoginWebView;

    public string Title { get { return TranslationExtensions.Translate(StringTable.GetString(127473), core2.Dict.Main); } }

    private void LoginWebView_LoadingStarted(object sender, EventArgs e)
    {
        ToggleLoader(true);
    }

    private void LoginWebView_LoadingFinished(object sender, EventArgs e)
    {
        ToggleLoader(false);
    }

    public void WrongAuthentification(core2.wsBusinessError[] pErrors)
    {
        // Errors are reported only while the portal is in the error state; in any other state the
        // call does nothing.
        if (Page.PortalState != core2.PortalState.Error)
            return;

        string lErrorMessage = null;
        // Only the first error's client message is used. A null array, an empty array or a null
        // message falls back to the translated default text.
        if ((pErrors != null) && (pErrors.Length > 0))
            lErrorMessage = pErrors[0].clientMsg;

        // Closing this feedback stops the page's navigation chain.
        ShowFeedback(false, lErrorMessage ?? TranslationExtensions.Translate(StringTable.GetString(127455), core2.Dict.Main), FeedbackWasClosed, false);
    }

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The login portal is shown in the web view, whose loads drive the loader and whose SAML
    /// response goes to the authorization; a failed portal shows the normal view with its retry.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.authentication_screen, container, false);
        LoginWebView = ScreenView.FindViewById<lu.telvevel.snetmobile.OrelyWebView>(Resource.Id.auth_web_view);
        NormalV = ScreenView.FindViewById(Resource.Id.auth_error_view);
        ScreenView.FindViewById(Resource.Id.auth_retry).Click += RetryButton_Click;
        ScreenView.FindViewById(Resource.Id.auth_token_button).Click += TokenButton_Click;
        ScreenView.FindViewById(Resource.Id.auth_app_button).Click += AppButton_Click;
        // The handlers are attached only here, while ManageView and ReloadData only switch
        // visibility and start the page again.
        LoginWebView.WebHandler.LoadingStarted += LoginWebView_LoadingStarted;
        LoginWebView.WebHandler.LoadingEnded += LoginWebView_LoadingFinished;
        LoginWebView.WebHandler.SamlResponseReceived += LoginWebView_ResponseReceived;
        LoginWebView.Error += LoginWebView_Error;
    }

    protected override void ManageView()
    {
        UpdateViewState();
        // FirstInit runs after the view has been chosen from the current portal state.
        Page.FirstInit();
    }

    public override void OnDestroy()
    {
        // The web view is destroyed before the base teardown, which relies on PrepareView having
        // set LoginWebView.
        LoginWebView.Destroy();
        base.OnDestroy();
    }

    private void ShowScreen()
    {
        LoginWebView.Visibility = ViewStates.Visible;
        NormalV.Visibility = ViewStates.Gone;
    }

    private void HideScreen()
    {
        LoginWebView.Visibility = ViewStates.Gone;
        NormalV.Visibility = ViewStates.Visible;
    }

    /// <summary>
    /// Si le portail n'est pas en erreur, on affiche la WebView,
    /// sinon on affiche l'écran d'erreur
    /// </summary>
    public void UpdateViewState()
    {
        // The error state shows the error view with its retry button, and every other state shows
        // the web view.
        if (Page.PortalState == core2.PortalState.Error)
        {
            HideScreen();
            return;
        }
        ShowScreen();
    }

   /// <summary>
   /// Excécuter lorsqu'une demande de SAML est généré
   /// On envoie la requete vers la WebView pour afficher le formulaire de login
   /// </summary>
    public void OnRequestCreated(core2.SGSAMLRequest pRequest)
    {
        LoginWebView.SendSAMLRequest(pRequest, Page.Product);
    }

    /// <summary>
    /// Reload data and recreate view
    /// </summary>
    /// <param name="origin"></param>
    public void ReloadData(AccountOrigin origin)
    {
        // ManageData is empty, so a reload only reapplies the view state and calls FirstInit
        // again.
        ManageData();
        ManageView();
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        //Show loader
        ToggleLoader(true);
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        // A failure hides the loader for any action. A success hides it only for action 1, so
        // other successful actions leave it showing until something else, such as the web view's
        // load end, hides it.
        if (!pSuccess || pAction == 1)
        {
            ToggleLoader(false);
        }
    }

    internal override bool BackButtonWasPressed()
    {
        Page.CancelAuth();
        return true;
    }

    public void TryAuthorization(string response)
    {
        Page.TryAuthorization(response);
    }

    /// <summary>
    /// Appelé lorsque la requete ne marche pas
    /// </summary>
    public void OnRequestCreationFailed()
    {
        // After a failed request, the view is chosen again from the portal state.
        UpdateViewState();
    }

    /// <summary>
    /// Exécuter quand une requete est faite pour changer de produit de secu
    /// </summary>
    public void OnProductSwitchRequestCallback(core2.SGSAMLRequest pRequest)
    {
        LoginWebView.SendSAMLRequest(pRequest, Page.Product);
    }
    public void SubmitViaVTS(string applink)
    {
        LoginWebView.SubmitViaVTS(applink);
    }
    public void VTSCancel(string applink)
    {
        // Cancelling stops the navigation chain at once, whereas VTSError stops it only after its
        // feedback is closed.
        core2.smobile.Navigator.StopChain(false, null);
    }
    public void VTSError(string applink)
    {
        ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(101993), core2.Dict.Main), () => core2.smobile.Navigator.StopChain(false, null), false);
    }

    private void RequestProductSwitch(core2.LTProduct pProduct)
    {
        // The switch itself is left to the page; this screen only names the product.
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
        // The error detail is not used; any web view error switches to the error view with its
        // retry button.
        HideScreen();
    }

    private void FeedbackWasClosed()
    {
        Page.StopNavigationChain(null);
    }

    private void RetryButton_Click(object sender, EventArgs e)
    {
        Page.RetryInit();
    }
}
