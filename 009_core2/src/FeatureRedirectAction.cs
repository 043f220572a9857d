/*
 * Impression-limited action presented as an interstitial. Execute stores the stop and continue
 * callbacks. The notice calls OnPresent to count an impression, then either OnFeatureIgnored to
 * continue the queue or OnFeatureRedirect to stop it and run the subclass Redirect after a delay.
 */
using core2;
using System;

internal abstract class FeatureRedirectAction<T> : ImpressionLimitedAction<T>, IFeatureNotice
    where T : Event {

    protected Action onRedirect;
    protected Action onIgnored;

    protected abstract String Folder { get; }

    public override bool CanExecute() {
        // Blocked while the racine status is pending or isCGOAccepted is false.
        if (smobile.eventRouter.GetConventionInfo().racineStatus == RacineStatus.pending || !smobile.eventRouter.GetConventionInfo().isCGOAccepted) return false;
        return base.CanExecute();
    }

    public String GetPathToImage() {
        var root = smobile.NumberFormatter.GetCurrentLanguage().ToUpper();
        var direction = (smobile.AppSettings.IsHorizontal() ? "L" : "P");
        // Argument {3} is not used by the format. Example: Folder "debit_card_issued", language
        // "fr" and horizontal layout give "img/debit_card_issued/FR_L" followed by the density
        // indicator and ".png".
        return String.Format("img/{0}/{1}_{2}{4}.png", Folder, root, direction, "{0}", smobile.AppSettings.GetDensityIndicator());
    }

    public abstract String RedirectLabel { get; }

    public void OnPresent() {
        RecordImpression();
    }

    protected abstract void Redirect();

    /// <summary>
    /// Shows the feature notice; following its redirect ends the queue of actions, ignoring it lets
    /// the next one run.
    /// </summary>
    public override void Execute(Action stopCB, Action continueCB) {
        onRedirect = stopCB;
        onIgnored = continueCB;
        smobile.Navigator.ShowInterstitial(this);
    }

    public void OnFeatureIgnored() {
        onIgnored?.Invoke();
    }

    public void OnFeatureRedirect() {
        onRedirect?.Invoke();
        // The queue is stopped first; Redirect then runs through DelayedExecution with a delay of
        // 600.
        smobile.ApiUrls.DelayedExecution(600, Redirect);
    }

}
