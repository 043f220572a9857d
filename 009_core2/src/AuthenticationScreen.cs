/*
 * Runs a sign-in screen around a portal web view. PrepareView inflates the layout, subscribes to
 * the web view's load-ended, SAML-response and error events, and wires two buttons that ask the
 * page for a product switch. SAML requests built by the page go into the web view with the page's
 * product, and a SAML response coming back is passed to the page's Authenticate. The
 * IsLoaderVisible flag is set by the load events and by the failure paths, and back-button
 * handling reads it. PrepareView must run before ManageView or any request callback, since they
 * all use the web view it looks up.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;

using Android.Widget;
using Android.Webkit;

internal abstract partial class AuthenticationScreen<T> : SequentialPage<T> where T : NewsRequestPageBase, IPageHeader
{
    private Android.Views.ViewGroup PortalContainer;
    private Android.Views.ViewGroup LoaderContainer;
    private lu.telvevel.snetmobile.OrelyWebView ViewUI;

    public abstract string GetInstruction();
    public abstract string GetTitle();

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The portal is shown in the screen's web view: its loads drive the loader and the SAML
    /// response it returns goes to the authorization; the token and app buttons switch the product.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.authentication_screen, container, false);
        this.ViewUI = ScreenView.FindViewById<lu.telvevel.snetmobile.OrelyWebView>(Resource.Id.auth_web_view);
        this.ViewUI.WebHandler.LoadingEnded += PortalLoaded;
        this.ViewUI.WebHandler.SamlResponseReceived += OnAuthorizationReceived;
        // The error's own argument is dropped, and PortalFailedToLoad only receives
        // EventArgs.Empty.
        this.ViewUI.Error += (sender, error) => PortalFailedToLoad(sender, EventArgs.Empty);
        ScreenView.FindViewById(Resource.Id.auth_token_button).Click += OnTokenSelected;
        ScreenView.FindViewById(Resource.Id.auth_app_button).Click += OnApp2AppSelected;
    }

    protected override void ManageView()
    {
        this.ViewUI.Visibility = ViewStates.Visible;
    }

    /// <summary>
    /// A failed load clears IsLoaderVisible, after which BackButtonWasPressed returns true, and
    /// passes true to ToggleLoader.
    /// </summary>
    private void PortalFailedToLoad(object pSender, EventArgs pArgs)
    {
        IsLoaderVisible = false;
        ToggleLoader(true);
    }

    /// <summary>
    /// A finished load sets IsLoaderVisible, after which BackButtonWasPressed returns false, and
    /// passes false to ToggleLoader.
    /// </summary>
    private void PortalLoaded(object pSender, EventArgs pArgs)
    {
        IsLoaderVisible = true;
        ToggleLoader(false);
    }

    public override void OnCreateOptionsMenu(Android.Views.IMenu menu, Android.Views.MenuInflater inflater)
    {
        // Keeps the menu's first item as the action item before the base class handles the menu,
        // so the menu must already hold at least one item.
        ActionMenuItem = menu.GetItem(0);
        base.OnCreateOptionsMenu(menu, inflater);
    }

    /// <summary>
    /// Returns true only while IsLoaderVisible is false, which is after a failed load or
    /// CallBranchBack. At start the field is true, so it returns false.
    /// </summary>
    internal override bool BackButtonWasPressed()
    {
        if (IsLoaderVisible == false)
        {
            return true;
        }
        return false; 
    }

    public void OnRequestCreated(core2.SGSAMLRequest pRequest)
    {
        // Hands the request built by the page to the web view, with the page's product as read at
        // this moment.
        this.ViewUI.SendSAMLRequest(pRequest, Page.Product);
    }

    public void WrongAuthentification(core2.wsBusinessError[] pErrors)
    {
        // Only acts when the page reports PortalState.Error; in any other state the errors are
        // ignored.
        if (Page.PortalState != core2.PortalState.Error)
        {
            return;
        }
        CallBranchBack();
        string Error = null;
        // The first error's clientMsg is shown. If there are no errors, or that message is null,
        // the translated fallback text is used instead.
        if (pErrors != null && pErrors.Length > 0)
        {
            Error = pErrors[0].clientMsg;
        }
        ShowFeedback(false, Error ?? TranslationExtensions.Translate(StringTable.GetString(121092), core2.Dict.Main), null, false);
    }

    /// <summary>
    /// Unlike WrongAuthentification, this shows its message whatever the portal state is.
    /// </summary>
    public void SignatureFailed()
    {
        CallBranchBack();
        ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(121110), core2.Dict.Main), null, false);
    }

    public void ReloadData(AccountOrigin origin)
    {       
        // Reloading only makes the web view visible again through ManageView.
        this.ManageView();
    }

    public void TryAuthorization(string samlResponse)
    {
        this.Page.Authenticate(samlResponse);
    }

    public void OnRequestCreationFailed()
    {
        ManageView();
    }

    public void OnCancelSignature()
    {
        // Pops navigation back to the screen set as initial in the app settings.
        core2.smobile.Navigator.Pop(core2.smobile.AppSettings.InitialScreen);
    }

    public void OnProductSwitchRequestCallback(core2.SGSAMLRequest pRequest)
    {
        this.ViewUI.SendSAMLRequest(pRequest, Page.Product);
    }

    public void SubmitViaVTS(string applink)
    {
        // The loader is shown before the app link is handed to the web view.
        ToggleLoader(true);
        this.ViewUI.SubmitViaVTS(applink);
    }

    public void VTSCancel(string applink)
    {
        // A cancel ends the navigation chain at once.
        core2.smobile.Navigator.StopChain(false, null);
    }

    public void VTSError(string applink)
    {
        // An error shows a translated message and passes StopChain to ShowFeedback as its
        // callback, instead of stopping the chain directly.
        ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(121206), core2.Dict.Main), () => core2.smobile.Navigator.StopChain(false, null), false);
    }

    /// <summary>
    /// Starts as true, so BackButtonWasPressed returns false until a load fails or CallBranchBack
    /// runs.
    /// </summary>
    public bool IsLoaderVisible = true;

    /// <summary>
    /// Ends the running load and lets back navigation proceed.
    /// </summary>
    private void CallBranchBack()
    {
        IsLoaderVisible = false;
        ToggleLoader(false);
    }

    private void RequestProductSwitch(core2.LTProduct pProduct)
    {
        // Both product buttons go through here, and the page itself carries out the switch.
        Page.SwitchToProduct(pProduct);
    }

    private void OnTokenSelected(object pSender, EventArgs pArgs)
    {
        RequestProductSwitch(core2.LTProduct.Token);
    }

    private void OnApp2AppSelected(object pSender, EventArgs pArgs)
    {
        RequestProductSwitch(core2.LTProduct.App2App);
    }

    private void OnAuthorizationReceived(object pSender, string pSamlResponse)
    {
        TryAuthorization(pSamlResponse);
    }
}
