/*
 * Promotion on a convention event, shown at most three times. It offers the options page through
 * the feature-notice flow that its base class provides, with the label and image folder supplied
 * here.
 */
using core2;
using System;

internal class ConventionOptionsPromo : FeatureRedirectAction<ConventionEvent> {

    public override String CounterKey { get { return "TO_PMU_Imp"; } }

    public override int MaxImpressions { get { return 3; } }

    public override String RedirectLabel { get { return TranslationExtensions.Translate("TO_PMU_BUTTON", Dict.Main); } }

    protected override String Folder { get { return "turnon_paperless_mobileusers"; } }

    public override bool CanExecute() {
        if (!base.CanExecute()) return false;
        var authenticationType = smobile.eventRouter.AuthType;
        // Only generic authentication qualifies; configured biometrics also block it.
        if (authenticationType != AuthenticationType.GENERIC) return false;
        if (smobile.configStore.IsBiometricsConfigured()) return false;
        var cduInformation = smobile.eventRouter.GetConventionInfo().cduConventionInformation;
        // Needs convention CDU information whose solicitation type is NONE; missing information
        // also rules it out.
        if (cduInformation == null || cduInformation.type != CDUTypeSolliciationEnum.NONE) return false;
        // Once mail documents have been sent, the promo no longer qualifies.
        if (smobile.mailDocuments.MailSent) return false;
        return base.CanExecute();
    }

    protected override void Redirect() {
        var invokationSource = new RedirectionState(InvokationSource.promote_feature, RedirectionTarget.none, null);
        // Opens the options page at index 11 with a promote-feature state and no target.
        smobile.Navigator.RedirectToOptions(11, invokationSource);
    }
}
