/*
 * Strong authentication screen. The toolbar action builds a strong auth request from the page and
 * hands it to the navigator. Biometric access is requested with VerifyPin as the result callback,
 * either from the biometric button or on resume when a PIN is required. When the page is disabled,
 * the menu and the action stay disabled. Blocking action 1 shows the action loader, and WrongPin
 * unblocks it as failed.
 */
using System;
using System.Text;
using Android.Views;
using Android.Widget;

internal sealed partial class StrongAuthFragment : SequentialPage<AuthPinScreen>, IPinView2, IViewPresenter
{
    #region Fields
    /// <summary>
    /// Contains the current schema key if any.
    /// </summary>
    private int CurrentSchemaKey = 0;
    /// <summary>
    /// Contains the login screen
    /// </summary>
    private ViewGroup LoginScreen;
    #endregion

    #region Properties
    /// <summary>
    /// Schema keys 1 and 2 give a fixed translated subtitle; any other key, including the starting
    /// value 0, uses the page's own subtitle.
    /// </summary>
    public string ResolvedSubtitle { get { return CurrentSchemaKey == 1 || CurrentSchemaKey == 2 ? TranslationExtensions.Translate(StringTable.GetString(102011), core2.Dict.Main) : Page.Subtitle; } }
    #endregion

    #region Life time
    /// <summary>
    /// The login screen holds the biometric button, which asks for the biometric access.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.strong_auth, container, false);
        LoginScreen = ScreenView.FindViewById<ViewGroup>(Resource.Id.login_screen);
        ScreenView.FindViewById(Resource.Id.biometric_button).Click += BiometricButton_Click;
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
        //Nothing to do
    }
    public override void OnResume()
    {
        base.OnResume();
        // The prompt is requested on every resume, before the biometric checks run.
        core2.smobile.configStore.RequestBiometricsPrompt(this);

        if (!core2.smobile.biometricStore.CanUseBiometrics)
            return;

        // When a PIN is required, biometric access starts at once and the login area is left
        // unchanged; otherwise the login area is made visible.
        if (Page.IsPinRequired)
        {
            core2.smobile.biometricStore.RequestAccess(this, Page.VerifyPin);
            return;
        }

        if (LoginScreen != null)
        {
            LoginScreen.Visibility = ViewStates.Visible;
        }
    }

    public override void BlockForAction(int pAction)
    {
        // Actions other than 1 are ignored and are not passed to the base.
        if (pAction != 1)
            return;

        base.BlockForAction(pAction);
        ToggleActionLoader(true, false, true);
    }

    public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
    {
        // The first menu item is the action button.
        ActionMenuItem = menu.GetItem(0);

        // An enabled page gets a labelled, enabled action. A disabled page turns off both the menu
        // and the action, without setting a label.
        if (Page.IsEnabled)
            SetActionButton(TranslationExtensions.Translate(StringTable.GetString(101954), core2.Dict.Main), true, true);
        else
        {
            SetMenuEnabled(false);
            SetActionEnabled(false);
        }

        base.OnCreateOptionsMenu(menu, inflater);
    }

    internal override bool BackButtonWasPressed()
    {
        Page.CancelAuthentication();
        return true;
    }

    protected override void ActionButtonWasPressed()
    {
        StartStrongAuth();
    }
    #endregion

    #region UI methods
    public void StartStrongAuth()
    {
        // The action does not go through VerifyPin; the strong request goes to the navigator
        // instead.
        core2.smobile.Navigator.Authenticate(Page.CreateAuthRequest(core2.AuthenticationType.Strong));
    }

    public void WrongPin(Action pRenderDoneCB = null)
    {
        // Action 1 is unblocked as failed, then the loader is hidden, and the callback runs last,
        // in the same order as LightAuthFragment.WrongPin.
        UnblockForAction(1, false);
        ToggleActionLoader(false, true, true);
        pRenderDoneCB?.Invoke();
    }

    private void BiometricButton_Click(object sender, EventArgs e)
    {
        core2.smobile.biometricStore.RequestAccess(this, Page.VerifyPin);
    }
    #endregion
}
