/*
 * PIN sign-in screen with an optional biometric path. Both the typed PIN and the biometric access
 * result go to the page's VerifyPin. On resume it asks the config store for a biometric prompt,
 * and it makes the login area visible only when biometrics can be used and the page requires a
 * PIN. Blocking action 1 shows the action loader, and WrongPin unblocks it as failed.
 */
using System;
using Android.Content.PM;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using Android.Text;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;

internal partial class LightAuthFragment : SequentialPage<PinVerificationScreen2>, IPinView2, IViewPresenter
{
    /// <summary>
    /// Contains the login screen
    /// </summary>
    private ViewGroup LoginScreen;

    private EditText PinInput;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.light_auth, container, false);
        LoginScreen = ScreenView.FindViewById<ViewGroup>(Resource.Id.login_screen);
        PinInput = ScreenView.FindViewById<EditText>(Resource.Id.pin_input);
        // The biometric button requests access and passes VerifyPin as the callback for the
        // result.
        ScreenView.FindViewById(Resource.Id.biometric_button).Click += BiometricButton_Click;
        // The page title is used both as the header and as the action button label.
        SetHeader(DisplayMode.Pending, Page.Title, true);
        SetActionButton(Page.Title, true, true);
    }

    /// <summary>
    /// The typed PIN is sent for verification.
    /// </summary>
    protected override void ActionButtonWasPressed()
    {
        // The PIN is sent exactly as typed, with no length check on this screen.
        Page.VerifyPin(PinInput.Text);
    }

    public override void OnResume()
    {
        base.OnResume();
        core2.smobile.configStore.RequestBiometricsPrompt(this);

        // Without usable biometrics, the login area keeps the visibility set by the layout.
        if (!core2.smobile.biometricStore.CanUseBiometrics)
            return;

        if (!Page.RequiresPin)
            return;

        if (LoginScreen != null)
            LoginScreen.Visibility = ViewStates.Visible;
    }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
        //Nothing to do
    }

    internal override bool BackButtonWasPressed()
    {
        // Back always cancels the authentication and returns true.
        Page.CancelAuthentication();
        return true;
    }

    public override void BlockForAction(int pAction)
    {
        // Actions other than 1 are ignored entirely and are not passed to the base.
        if (pAction != 1)
            return;

        base.BlockForAction(pAction);
        ToggleActionLoader(true, false, true);
    }

    private void BiometricButton_Click(object sender, EventArgs e)
    {
        core2.smobile.biometricStore.RequestAccess(this, Page.VerifyPin);
    }

    /// <summary>
    /// Ends the loading state; the callback runs once the wrong PIN is shown.
    /// </summary>
    public void WrongPin(Action pRenderDoneCB = null)
    {
        // Action 1 is unblocked as failed, then the loader is hidden, and the callback runs last.
        UnblockForAction(1, false);
        ToggleActionLoader(false, true, true);
        pRenderDoneCB?.Invoke();
    }
}
