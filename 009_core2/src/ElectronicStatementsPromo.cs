/*
 * One-shot promotion on a convention event. It leads users whose cached state shows electronic
 * statements off to options page index 6.
 */
using core2;
using System;

internal class ElectronicStatementsPromo : FeatureRedirectAction<ConventionEvent> {

    public override String CounterKey { get { return "TOESMImp"; } }

    public override int MaxImpressions { get { return 1; } }

    public override String RedirectLabel { get { return TranslationExtensions.Translate("TOESM_BUTTON", Dict.Main); } }

    protected override String Folder { get { return "turnon_eel_statement_mobile"; } }

    public override bool CanExecute() {
        if (!base.CanExecute()) return false;
        var cduInformation = smobile.eventRouter.GetConventionInfo().cduConventionInformation;
        // Requires CDU information of type zero; missing information disqualifies the promo.
        if (cduInformation == null || cduInformation.type != 0) return false;
        if (smobile.mailDocuments.MailSent) return false;
        // Shown only while the cached flag says electronic statements are off.
        return !smobile.comcore.cache.ElectronicStatementsEnabled;
    }

    protected override void Redirect() {
        var invokationSource = new RedirectionState(InvokationSource.promote_feature, RedirectionTarget.none, null);
        smobile.Navigator.RedirectToOptions(6, invokationSource);
    }

}
