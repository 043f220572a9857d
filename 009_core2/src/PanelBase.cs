/*
 * Base for search screens that send a securities text query to a remote service and hand the
 * results to the view. ExecuteTextQuery takes the category key from GetSearchPriority and builds a
 * service call. On success, that call fills the view's search list. On business errors, it sets
 * UnavailabilityMessage. Subclasses supply TriggerRepopulation and may override the priority and
 * the error handling.
 */
using core2;

internal abstract class PanelBase<VC> : DataScreenBase<VC, wsRequest, wsResponse>, ITextQueryHost, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC where VC : ITextSearchView
{
    public const int RefreshFlag = 1;

    /// <summary>
    /// Only the three-argument constructor sets this; otherwise it stays null and searches use
    /// FallbackId.
    /// </summary>
    public ID PreferredId { get; private set; }

    public ID FallbackId { get; private set; }

    public bool IsUnavailable { get; protected set; }

    public string UnavailabilityMessage { get; protected set; }

    public bool RoboPubInstrumentVisible
    {
        get
        {
            return smobile.comcore.cache.RoboPubShowInstrument;
        }
    }


    public abstract void TriggerRepopulation();


    protected PanelBase(ID pA, IViewPresenter anActionBar) : base(anActionBar)
    {
        FallbackId = pA;
    }

    protected PanelBase(ID pA, ID pB, IViewPresenter anActionBar) : base(anActionBar)
    {
        FallbackId = pA;
        PreferredId = pB;
    }

    protected virtual void PopulateErrorMaintenance(wsBusinessError pError)
    {
        // A null error or an empty client message falls through to the translated default text.
        if (!string.IsNullOrEmpty(pError?.clientMsg))
        {
            UnavailabilityMessage = pError.clientMsg;
            return;
        }
        UnavailabilityMessage = TranslationExtensions.Translate("DEFAULT_ERROR_MESSAGE", Dict.Main);
    }


    private void PopulateTextSearch(wsSecuritiesSearchSecuritiesIn pSearchInput, wsSecuritiesSearchSecuritiesOut pSearchOut)
    {
        // A response that is handled after the screen is Destroyed is dropped and does not reach
        // the view.
        if (Destroyed)
        {
            return;
        }
        VC vc = this.VC;
        vc.PopulateTextSearch(pSearchOut.securities, pSearchOut.isMaxResultExceeded);
    }

    /// <summary>
    /// Searches the securities of the category the search priority names; its key is the
    /// category's type name.
    /// </summary>
    public bool ExecuteTextQuery(string pQuery)
    {
        // Enum.Parse is case-sensitive and throws ArgumentException when the key is not a member
        // name of SecuritiesTypeEnum.
        SecuritiesTypeEnum lType = (SecuritiesTypeEnum)System.Enum.Parse(typeof(SecuritiesTypeEnum), GetSearchPriority().key);
        return CreateServiceCall<wsSecuritiesSearchSecuritiesIn, wsSecuritiesSearchSecuritiesOut>()
            .SetStartAction((pContext, pHandler) => smobile.comcore.wsSecuritiesSearchSecurities(pContext, lType, pQuery, pHandler))
            .SetSuccessHandler(PopulateTextSearch)
            .SetBusinessErrorsHandler(pErrors => PopulateErrorMaintenance(pErrors?.Length > 0 ? pErrors[0] : null))
            .Run();
    }

    protected virtual ID GetSearchPriority()
    {
        // With pA as fallback and pB as preferred, searches use pB; when only pA was given,
        // PreferredId is null and pA is used.
        return PreferredId ?? FallbackId;
    }

    public string GetRotatorSection()
    {
        return "search";
    }
}
