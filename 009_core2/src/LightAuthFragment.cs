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

    public override void OnResume()
    {
        base.OnResume();
        core2.smobile.configStore.RequestBiometricsPrompt(this);

        if (!core2.smobile.f.a)
            return;

        // The login screen is shown only when a PIN is required; otherwise it stays as laid out.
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
        Page.CanReturn();
        return true;
    }

    public override void BlockForAction(int pAction)
    {
        // Only action 1 blocks this screen; other actions leave the loader hidden.
        if (pAction != 1)
            return;

        base.BlockForAction(pAction);
        n(true, false, true);
    }

    private void BiometricButton_Click(object sender, EventArgs e)
    {
        core2.smobile.f.a(this, a);
    }
}
