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
        int contextMode = smobile.AppFlags.UsesVerifyFlow() ? ModeVerify : ModeCreate;
        HasVerifiedContext = !(pinMode == contextMode);
    }

    public void AuthenticateThen(bool reqPin, Action doAction, bool cancelable)
    {
        if (smobile.Authenticator.IsAvailable)
        {
            if (reqPin)
            {
                smobile.Authenticator.EnsureStrongAuthentification(View, (bool pauth) => {
                    doAction();
                }, pinCode, cancelable);
            }
            else
            {
                smobile.Authenticator.ShowPasswordVerificationPanel(View, (bool pauth) => {
                    doAction();
                }, cancelable);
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
