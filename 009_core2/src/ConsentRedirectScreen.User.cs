/*
 * Screen for a consent redirect, built with a consent id and a state string. Init marks the data
 * as loaded at once, so no initial fetch is needed.
 */
using core2;

class ConsentRedirectScreen : ScreenBase3<ConsentRedirectModel>, IConsentScreen, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
    public const int InitialStep = 1;
    string mConsentId;
    string mState;
    public string ConsentId { get => mConsentId; private set => mConsentId = value; }

    public ConsentRedirectScreen(string pConsentId, string pState, IViewPresenter pParentController) : base(pParentController)
    {
        ConsentId = pConsentId;
        mState = pState;
    }

    public override void Init()
    {
        base.Init();
        SetDataLoaded();
    }

    /// <summary>
    /// On a successful redirect response, broadcasts the response's success message as a
    /// TextValueEvent and then pops this screen. CanReturn() is passed to the pop.
    /// </summary>
    protected void OnConsentRedirected(core2.wsTPPConsentRedirectIn pRequest, core2.wsTPPConsentRedirectOut pResponse)
    {
        core2.smobile.DispatchEvent(new TextValueEvent(pResponse.successMessage));
        core2.smobile.Navigator.Pop(CanReturn());
    }

    protected override void CreateNavigationEvent()
    {
        // Logs the navigation under the invokeOBCreatePayment event with the current navigation
        // source.
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeOBCreatePayment, Navigation.Source, null);
    }
}
