using core2;

/// <summary>
/// Screen base for securities searches that shows either results in the view or an unavailability
/// message.
/// </summary>
internal abstract class PanelBase<VC> : DataScreenBase<VC, wsRequest, wsResponse>, ITextQueryHost, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC where VC : ITextSearchView
{
    public const int RefreshFlag = 1;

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
        // A missing error or empty client message falls back to the translated default text.
        if (!string.IsNullOrEmpty(pError?.clientMsg))
        {
            UnavailabilityMessage = pError.clientMsg;
            return;
        }
        UnavailabilityMessage = TranslationExtensions.Translate("DEFAULT_ERROR_MESSAGE", Dict.Main);
    }


    private void PopulateTextSearch(wsSecuritiesSearchSecuritiesIn pSearchInput, wsSecuritiesSearchSecuritiesOut pSearchOut)
    {
        // Results arriving after the screen is destroyed are dropped so the view is not touched.
        if (Destroyed)
        {
            return;
        }
        VC vc = this.VC;
        vc.PopulateTextSearch(pSearchOut.securities, pSearchOut.isMaxResultExceeded);
    }

    protected virtual ID GetSearchPriority()
    {
        // The preferred id wins when set; the two-argument constructor leaves it null, so the
        // fallback is used.
        return PreferredId ?? FallbackId;
    }

    public string GetRotatorSection()
    {
        return "search";
    }
}
