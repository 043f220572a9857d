/*
 * Screen that loads the client's advisor information from a remote service when it is initialised,
 * keeps it for the view and sends the user's menu choices to other screens. Init starts the
 * service call; on success the response's advisorConventionInformation is stored and the data is
 * marked loaded, while business errors show a feedback message whose callback pops this screen.
 * Some events caught by the screen set a pending Reload, which OnFocus runs once and then clears,
 * so the data is fetched again when the screen next gets focus.
 */
using System;
using System.Collections.Generic;
using core2;

class AdvisorPage : ScreenBase3<IUiRefreshableView>, IDataBound, IRemoteWithSessionC, IInternetServiceBound, IWeakAuthentificationC
{

 #region Properties

    public List<ListItem> Items { get; private set; }

    /// <summary>
    /// Holds null until the first successful load; each later load replaces it.
    /// </summary>
    public AdvisorConventionInformation AdvisorInfo { get; private set; }

 #endregion

 #region Construtors

    public AdvisorPage(IUiRefreshableView view)
        : base(view)
    {
    }

 #endregion

 #region class methods

    /// <summary>
    /// Runs the base set-up before starting the load. Reload reuses LoadModel, so every refresh
    /// goes through the same two handlers.
    /// </summary>
    public override void Init()
    {
        base.Init();
        LoadModel();
    }

    private void LoadModel()
    {
        // Builds one service call. On success OnAdvisorLoaded receives both request and response;
        // on business errors OnAdvisorError receives the error array.
        CreateServiceCall<wsGetClientAdvisorIn, wsGetClientAdvisorOut>()
            .SetStartAction(smobile.comcore.wsGetClientAdvisor)
            .SetSuccessHandler(OnAdvisorLoaded)
            .SetBusinessErrorsHandler(OnAdvisorError)
            .Run();
    }

    protected override void CreateNavigationEvent()
    {
        // Logs the opening of this screen as invokeCDUMySpace against the current navigation
        // source.
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCDUMySpace, Navigation.Source);
    }

    private void OnAdvisorLoaded(wsGetClientAdvisorIn request, wsGetClientAdvisorOut response)
    {
        AdvisorInfo = response.advisorConventionInformation;
        SetDataLoaded();
    }

    /// <summary>
    /// Uses the first error's clientMsg when the array has a non-null first entry with a non-empty
    /// message. Otherwise, including a null or empty array, it falls back to the translated
    /// error_advisorconvention text. In both cases the feedback callback is Close, so dismissing
    /// the message leaves the screen.
    /// </summary>
    private void OnAdvisorError(wsBusinessError[] errors)
    {
        var message = String.Empty;
        if (errors != null && errors.Length >= 1)
        {
            var error = errors[0];
            if (error != null)
            {
                message = error.clientMsg;
            }
        }
        
        if (String.IsNullOrEmpty(message))
        {
            message = "error_advisorconvention".Translate(Dict.Main);
        }

        View.ShowFeedback(false, message, Close);
    }

    /// <summary>
    /// Maps choices 1 to 7 to destinations; any other value does nothing. Choices 1 to 6 log a
    /// navigation event before opening their target. Choice 3 builds its own state aimed at a new
    /// message instead of the shared direct-access state, and choices 4 and 5 take no state. Choice
    /// 7 logs nothing and broadcasts RefreshedEvent before going home.
    /// </summary>
    public void Navigate(int choice)
    {
        var redirection = new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none, null);

        switch (choice)
        {
            case 1:
                smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeRIB, Navigation.Source);
                smobile.Navigator.OpenCDUDashboard(redirection, CanReturn());
                break;
            case 2:
                smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeDocuments, Navigation.Source);
                smobile.Navigator.OpenCommunicationDocument(redirection, CanReturn());
                break;
            case 3:
                smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCDUMySpaceAdvisorMail, Navigation.Source);
                smobile.Navigator.OpenCommunicationInbox(new RedirectionState(InvokationSource.outgoing_communication, RedirectionTarget.communication_new_message, null), CanReturn());
                break;
            case 4:
                smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeStore, Navigation.Source);
                smobile.Navigator.OpenVPOOrders(CanReturn());
                break;
            case 5:
                smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeAdvisor, Navigation.Source);
                smobile.Navigator.OpenVPOAdvisor(InvokationSource.cdu, CanReturn());
                break;
            case 6:
                smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSettings, Navigation.Source);
                smobile.Navigator.OpenSettings(redirection, CanReturn());
                break;
            case 7:
                smobile.DispatchEvent(new RefreshedEvent());
                smobile.Navigator.ReturnToHome();
                break;
        }
    }

    /// <summary>
    /// Restarts the service call and asks the view to redraw. It is reached only through
    /// pendingRefresh.
    /// </summary>
    private void Reload()
    {
        LoadModel();
        View.RefreshUI();
    }

    /// <summary>
    /// A ContinueRequestedEvent, LabelEvent or TextOrNumberEvent schedules a reload instead of
    /// running it at once. Several such events before the next focus still give one Reload, because
    /// the field is overwritten each time.
    /// </summary>
    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);

        var continueEvent = pE as ContinueRequestedEvent;
        if (continueEvent != null || pE is LabelEvent || pE is TextOrNumberEvent)
        {
            pendingRefresh = new Action(Reload);
        }
    }

    /// <summary>
    /// Copies the pending action, runs it if set, then clears it. A focus with nothing pending does
    /// no work, and each scheduled reload runs once.
    /// </summary>
    public override void OnFocus()
    {
        base.OnFocus();

        var refresh = pendingRefresh;
        if (refresh != null)
        {
            refresh();
        }
        pendingRefresh = null;
    }

    /// <summary>
    /// Pops this screen from the navigator; this is the feedback callback after a load error.
    /// </summary>
    private void Close()
    {
        smobile.Navigator.Pop(CanReturn());
    }

 #endregion



 #region Fields

    /// <summary>
    /// Set by CatchEvent and consumed by OnFocus; null means no reload is due.
    /// </summary>
    private Action pendingRefresh;

 #endregion
}
