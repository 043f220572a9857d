/*
 * Shows a consent screen with translated title and subtitle texts, and sends the acceptance to the
 * service. After Init, cInfo holds the cached convention info only when HasConventionInfo finds
 * the whole session chain in place. A successful SendCgoAcceptance call reaches OnCgoAccepted,
 * which opens a feedback screen. That screen's button opens the POST questionnaire, so the steps
 * run in this order: acceptance, then feedback, then questionnaire.
 */
using core2;

internal partial class CgoAcceptancePage : ScreenBase3<AcceptanceViewModel>, IPageEvents, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public static int RequestCount = 1;

    private bool gfnAcceptOptim;

    private conventionInformation cInfo;

    private InvocationContext invocationContext;

    public string ConsentTitle
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(85246), Dict.Main);
        }
    }

    public string ConsentSubtitle
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(85194), Dict.Main);
        }
    }

    public CgoAcceptancePage(InvocationContext pContext, IViewPresenter pVC) :
            base(pVC)
    {
        invocationContext = pContext;
    }

    public override void Init()
    {
        base.Init();

        // HasConventionInfo is checked first so the chained member access only runs when every
        // link is present; otherwise cInfo stays null.
        cInfo = HasConventionInfo() ? core2.smobile.comcore.cache.ConventionInfo : null;
    }

    /// <summary>
    /// Checks eventRouter, session activity, comcore, cache and ConventionInfo in that order, and
    /// returns false at the first missing link or when the session is inactive.
    /// </summary>
    public bool HasConventionInfo()
    {
        SessionState forSomethingd = core2.smobile.eventRouter;
        if (forSomethingd == null || !core2.smobile.eventRouter.IsSessionActive())
        {
            return false;
        }

        core2.comcore forSomething0 = core2.smobile.comcore;
        if (forSomething0 == null)
        {
            return false;
        }

        core2.cache neill2aoah = forSomething0.cache;
        if (neill2aoah == null)
        {
            return false;
        }

        return neill2aoah.ConventionInfo != null;
    }

    public void SendCgoAcceptance()
    {
        // Sends the acceptance with the current session clock; business errors get no dedicated
        // handler and success shows the signature feedback.
        CreateServiceCall<wsSetCgoAcceptanceIn, wsSetCgoAcceptanceOut>()
            .SetStartAction((t, h) => core2.smobile.comcore.wsSetCgoAcceptance(t, SessionState.SessionClock, h))
            .SetSuccessHandler(OnCgoAccepted)
            .SetBusinessErrorsHandler(null)
            .Start(RequestCount);
    }

    private void OnCgoAccepted(wsSetCgoAcceptanceIn request, wsSetCgoAcceptanceOut response)
    {
        ShowSignatureFeedback();
    }

    private void ShowSignatureFeedback()
    {
        // Builds the message from four translated strings and the signature animation; its button
        // runs OpenPostQuestionnaire, which moves the flow on to the questionnaire.
        OoMessageItem messageItem = new OoMessageItem();
        messageItem.PageTitle = TranslationExtensions.Translate(StringTable.GetString(85253), Dict.Main);
        messageItem.Title = TranslationExtensions.Translate(StringTable.GetString(85270), Dict.Main);
        messageItem.ButtonTitle = TranslationExtensions.Translate(StringTable.GetString(85362), Dict.Main);
        messageItem.Details = TranslationExtensions.Translate(StringTable.GetString(85324), Dict.Main);
        messageItem.Lottie = SLotties.Signature;
        messageItem.ButtonAction = OpenPostQuestionnaire;
        core2.smobile.Navigator.OpenOOFeedback(messageItem, true, false);
    }

    private void OpenPostQuestionnaire()
    {
        core2.smobile.Navigator.OpenOOQuestionnary(OoQuestionnaryType.POST, null, false);
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.InvokeOOBCGO, this.Navigation.Source, null);
    }
}
