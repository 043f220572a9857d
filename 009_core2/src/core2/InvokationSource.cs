namespace core2
{
    /// <summary>
    /// Where a navigation was started from.
    /// </summary>
    public enum InvokationSource
    {
        direct_access,
        widget,
        store,
        promote_feature,
        push_redirect,
        notification_center,
        message_detail,
        support_center,
        outgoing_communication,
        applepay_redirect,
        cdu,
        cdu_solicitation,
        cdu_updateData,
        consent_revoked_redirect,
        history_redirect,
        history_futur_redirect,
        insfin_redirect,
        ob_consent_creation,
        ob_consent_renew,
        open_banking,
        open_banking_regulatory,
        payconiq_register_redirect,
        payment_redirect,
        pfm_settings,
        pl_redirect,
        product_redirect,
        simulator_redirect,
        sitfin_redirect,
        spension
    }
}
