/*
 * On a convention event with a known expiration date, shows feedback whose [DATE] token is
 * replaced by that date, made relative to server time, and passes continueCB to the feedback.
 */
using core2;
using System;

internal class DorteLioExpiryAction : EventActionBase<ConventionEvent> {

    /// <summary>
    /// Does not call base.CanExecute, so the classic-mode started-event gate does not apply here.
    /// </summary>
    public override bool CanExecute() {
        var conventionInformation = smobile.eventRouter.GetConventionInfo();
        return conventionInformation != null && conventionInformation.dortelioExpirationDate.HasValue;
    }

    public override void Execute(Action stopCB, Action continueCB) {
        var conventionInformation = smobile.eventRouter.GetConventionInfo();
        smobile.Navigator.Peek().ShowFeedback(true,
            TranslationExtensions.Translate("ELXTRUST_POPUP_MESSAGE", Dict.Main).Replace("[DATE]", conventionInformation.dortelioExpirationDate.Value.ToRelativeDateString(RelativeDate.ServerNow)),
            continueCB, true);
    }

}
