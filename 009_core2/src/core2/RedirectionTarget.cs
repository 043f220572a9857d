namespace core2
{
    /// <summary>
    /// Screen a redirection leads to once its source screen is open.
    /// </summary>
    public enum RedirectionTarget
    {
        none,
        PaymentRequest,
        cdu_address,
        cdu_profData,
        cdu_updateData,
        communication_new_message,
        conventionPresentation,
        csdb_fin_instrument_page_in_securities_live,
        instrument_store_listing,
        oo_summary,
        payment_benef_locked,
        pfm_categories,
        pl_simulator,
        pyq_applink,
        transferentrant
    }
}
