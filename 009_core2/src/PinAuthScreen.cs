/*
 * Backs the PIN settings screen: showing the PIN group, removing the PIN on the server and
 * blocking the convention. AuthenticateAndShowPinGroup expands the group at once during an active
 * session; otherwise it goes through PIN login or forced strong authentication with ShowPinGroup
 * as the continuation, which checks the session again before expanding. DeactivePin and
 * BlockConvention each run one service call whose success handler shows feedback and then updates
 * local or navigation state. CatchEvent refreshes the view on authentication, lifecycle and
 * certain integer events.
 */
using System;
using core2;

internal abstract class PinAuthScreen : ScreenBase3<IPinView>, IPinDeactivation, IScreen, IRotatorSectionProvider
{
    public const int StepCheckPin = 1;
    public const int StepRemovePin = 2;
    public const int StepBlockConvention = 3;

    public abstract bool NavigateTo(int pItem);

    protected abstract BasePresenter SetupBiometricsStack(System.Action<bool> pCallback);

    public PinAuthScreen(IViewPresenter di) : base(di)
    {
    }

    public void AuthenticateAndShowPinGroup()
    {
        int num;
        if (smobile.eventRouter.IsSessionActive())
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        // num is non-zero when no session is active, so authentication must come first.
        if (num != 0)
        {
            int num2;
            // A configured PIN picks PIN login over forced strong authentication.
            if (smobile.configStore.HasPinConfigured())
            {
                num2 = 1;
            }
            else
            {
                num2 = 0;
            }

            if (num2 != 0)
            {
                smobile.Navigator.ShowPinLogin(new System.Action(this.ShowPinGroup), AuthenticationSource.App);

                return;
            }

            // Reached only without a configured PIN; ShowPinGroup is the first action, and the
            // second delegate stops the navigator chain with true.
            smobile.Navigator.ForceStrongAuthForAction(new System.Action(this.ShowPinGroup), delegate { smobile.Navigator.StopChain(true); });

            return;
        }

        this.ShowPinGroup();
    }

    public void DeactivePin()
    {
        CreateServiceCall<wsRemovePINIn, wsRemovePINOut>()
            .SetStartAction(delegate(ServiceContext pContext,
                comcore.comcoreResultHandler<wsRemovePINIn, wsRemovePINOut> pHandler) { 
                // The ID is built from the stored uid and the fixed value 5001.
                smobile.comcore.wsRemovePIN(pContext, new ID(smobile.configStore.GetRequiredUid(), 5001), pHandler);
            })
            .SetSuccessHandler(OnPinRemoved)
            .SetBusinessErrorsHandler(null)
            .Start(2);
    }

    private void OnPinRemoved(wsRemovePINIn pData, wsRemovePINOut pResult)
    {
        View.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(18306)));
        // The configured flag is cleared only after the server confirms removal, so a failed call
        // leaves HasPinConfigured true and PIN login still offered.
        smobile.configStore.SetPinConfigured(false);
    }

    public void BlockConvention()
    {
        CreateServiceCall<wsBlockConventionIn, wsBlockConventionOut>()
            .SetStartAction(smobile.comcore.wsBlockConvention)
            .SetSuccessHandler(OnConventionBlocked)
            .SetBusinessErrorsHandler(null)
            .Start(3);
    }

    private void OnConventionBlocked(wsBlockConventionIn pData, wsBlockConventionOut pResult)
    {
        // Resetting the authentication type and returning home happen inside the feedback
        // callback, so they run only once that feedback is closed.
        View.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(18331)), delegate
        {
            smobile.eventRouter.SetAuthType(AuthenticationType.None);
            smobile.Navigator.ReturnToHome();
        });
    }

    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);

        if (pE is AuthenticationTypeEvent || pE is ReadyEvent || pE is ClosedEvent)
        {
            View.Refresh();
        }

        // A ResetEvent refreshes only when a view is attached; an OpenedEvent refreshes
        // unconditionally.
        if (pE is OpenedEvent || (pE is ResetEvent && View != null))
        {
            View.Refresh();
        }

        // Among integer events only a value of 1 refreshes, and only while the screen is not
        // destroyed.
        if (pE is IntEvent && ((IntEvent) pE).Value == 1 && !Destroyed)
        {
            View.Refresh();
        }
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSettings, Navigation.Source);
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(18416);
    }

    private void ShowPinGroup()
    {
        int num;
        if (smobile.eventRouter.IsSessionActive())
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        // Checked again because this also runs as the continuation after login; with no active
        // session nothing is expanded.
        if (num == 0)
        {
            View.ExpandPINGroup();
        }
    }
}
