/*
 * Consent screen that exposes its title and button texts from PYQPresentation. OpenSetup moves on
 * to the setup screen, and the page logs its navigation event with the source it was opened from.
 */
using System;

using core2;

internal class PayconiqConsentPage : ScreenBase3<PayconiqConsentHostView>, IPayconiqConsentPage, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public const int Version = 85;

    public string ConsentTitleText
    {
        get { return PYQPresentation.ConsentTitle; }
    }

    public string ConsentButtonText
    {
        get { return PYQPresentation.ConsentButton; }
    }

    public PayconiqConsentPage(IViewPresenter pView) : base(pView)
    {
    }

    public void OpenSetup()
    {
         smobile.Navigator.OpenPayconiqSetup();
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePYQConsent, this.Navigation.Source, null);
    }
}
