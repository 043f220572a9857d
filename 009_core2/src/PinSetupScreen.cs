/*
 * Holds the mode and PIN for the PIN setup screen, and decides at construction whether the
 * requested mode differs from the one the stored PIN configuration implies. AuthenticateThen hands
 * an action to the navigator for PIN or strong authentication, and only PIN creation logs a
 * navigation event.
 */
using System;

using core2;

class PinSetupScreen : ScreenBase3<IPinSetupView>, IPinSetupController, IScreen, IStrongAuthentificationC, IContextualAuthenticationC
{
    public const int ModeChange = 1;
    public const int ModeCreate = 0;
    public const int ModeVerify = 2;

    public int pinMode;
    public string pinCode;
    public bool? verificationResult = null;

    public bool HasVerifiedContext { get; set; }

    public PinSetupScreen(int pMode, string pPin, IViewPresenter pPresenter) : base(pPresenter)
    {
        pinMode = pMode;
        pinCode = pPin;
        // Example: with a PIN configured the implied mode is ModeVerify (2), so opening in
        // ModeChange (1) sets HasVerifiedContext to true and opening in ModeVerify sets it to
        // false.
        int contextMode = smobile.configStore.HasPinConfigured() ? ModeVerify : ModeCreate;
        HasVerifiedContext = !(pinMode == contextMode);
    }

    public void AuthenticateThen(bool reqPin, Action doAction, bool cancelable)
    {
        if (smobile.biometricStore.IsAvailable)
        {
            // reqPin chooses forced strong authentication over the plain PIN login; both are given
            // doAction.
            if (reqPin)
            {
                smobile.Navigator.ForceStrongAuthForAction(doAction, null);
            }
            else
            {
                smobile.Navigator.ShowPinLogin(doAction, AuthenticationSource.App);
            }
        }
    }

    protected override void CreateNavigationEvent()
    {
        if (pinMode == ModeCreate)
        {
            smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePinSetup, Navigation.Source, null);

        }
    }

}
