using core2;
using System;

/// <summary>This PostEvent will display the smobile's pin page system if the current user has a pin.</summary>
internal class ClassicModeAction : EventActionBase<StartedEvent> {

    /// <summary>
    /// True only when the router exists and its a value is above zero; a null router counts as no
    /// linked accounts.
    /// </summary>
    public static bool HasLinkedAccounts() {
        return smobile.eventRouter != null && smobile.eventRouter.AuthType > 0;
    }

    public override bool CanExecute() {
        if (!base.CanExecute()) return false;
        if (!HasLinkedAccounts()) return false;
        if (smobile.configStore.IsBiometricsConfigured()) return false;
        if (smobile.ApiUrls.IsNetworkAvailable()) return false;
        // Runs only at a classic-mode start with linked accounts, without configured biometrics and
        // while the network is unavailable.
        return smobile.appLaunchMode == smobile.AppLaunchModes.CLASSIC;
    }

    public override void Execute(Action stopCB, Action continueCB) {
        // The pin page resumes the chain through continueCB, so stopCB is never used here.
        smobile.Navigator.ShowPinLogin(continueCB, AuthenticationSource.Startup);
    }

}
