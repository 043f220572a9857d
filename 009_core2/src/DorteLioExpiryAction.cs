using core2;
using System;

internal class DorteLioExpiryAction : EventActionBase<ConventionEvent> {

    /// <summary>
    /// Requires a convention with an expiration date, since Execute reads that date's Value without
    /// checking it.
    /// </summary>
    public override bool CanExecute() {
        var conventionInformation = smobile.eventRouter.g();
        return conventionInformation != null && conventionInformation.dortelioExpirationDate.HasValue;
    }

    public override void Execute(Action stopCB, Action continueCB) {
        var conventionInformation = smobile.eventRouter.g();
        smobile.Navigator.u(
            TranslationExtensions.Translate("ELXTRUST_POPUP_MESSAGE", Dict.Main).Replace("[DATE]", conventionInformation.dortelioExpirationDate.Value.GetRelative(RelativeDate.ServerNow)),
            continueCB);
    }

}
