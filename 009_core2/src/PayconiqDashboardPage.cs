/*
 * Runs a two-page dashboard screen: Init creates one request dictionary per page and starts the
 * history and dashboard-request calls, whose success handlers refill page 0 and page 1 grouped by
 * transaction type and refresh the view. GetTransactions flattens the page chosen by CurrentPage
 * into header and item rows, and SelectPage switches that page, sometimes restarting a load.
 * LoadPaymentRequests appends further request pages to page 1. Actions queued by Execute wait for
 * the next OnFocus, and most calls route business errors to OnBusinessErrors.
 */
using System;
using System.Collections.Generic;
using core2;
using static core2.comcore;

partial class PayconiqDashboardPage : ScreenBase3<IPaymentRequestView>, IPayconiqHost, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IRotatorSectionProvider
{
    public bool IsLoading;
    public bool IsRefreshing;
    public bool IsUpdating;
    /// <summary>
    /// One dictionary per page, indexed by CurrentPage: index 0 is filled from the history
    /// response, index 1 from request responses. It stays null until Init runs.
    /// </summary>
    private Dictionary<PYQTransactionType,List<PaymentRequestItem>>[] requestsByType;
    public string TitleText = PYQPresentation.DashboardTitle;
    public string ToValidateText = PYQPresentation.DashboardToValidate;
    public string WaitingText = PYQPresentation.DashboardWaiting;
    public string Last30Text = PYQPresentation.DashboardLast30;
    public string SendButtonText = PYQPresentation.DashboardSendButton;
    public string ScanButtonText = PYQPresentation.DashboardScanButton;
    public string RequestButtonText = PYQPresentation.DashboardRequestButton;
    public string ScanCancelButtonText = PYQPresentation.DashboardScanCancelButton;
    public string ScanInstructionText = PYQPresentation.DashboardScanInstruction;
    public const int ModeFirst = 0, ModeSecond = 1;
    /// <summary>
    /// Before Init both entries are null, which SelectPage's null-conditional calls tolerate; Init
    /// puts LoadHistory at index 0 and LoadDashboardRequests at index 1.
    /// </summary>
    private Action[] pageRefreshActions = new Action[2];
    private bool hasMoreDashboardRequests;
    private bool hasMoreHistory;
    public bool HasMoreRequests;
    /// <summary>
    /// Page number LoadPaymentRequests asks for next; starts at 2 and rises by one only when a
    /// response brings at least one request.
    /// </summary>
    private int requestPageCount = 2;
    public bool KeepLoadingMore;
    public bool IsFirstLoad;
    public bool IsSearching;
    public bool IsSelected;
    public bool IsCompact;
    public int DefaultPage;
    public int CurrentPage;
    /// <summary>
    /// Replayed and reset by CreateServiceCall(); -1 means no pending press.
    /// </summary>
    public int PendingButtonIndex = -1;
    public double MaxAmount;
    private Action pendingFocusAction;
    public const int StepOne = 1;
    public const int StepTwo = 2;
    public const int StepThree = 3;
    public const int StepFour = 4;
    public const int StepFive = 5;
    public const int StepSix = 6;
    public const int StepSeven = 7;
    private const int FirstPageIndex = 0;
    private const int SecondPageIndex = 1;
    /// <summary>
    /// Only the deeplink constructor sets this; HandleRedirection does nothing with the redirection
    /// when it is null or empty.
    /// </summary>
    private string deeplinkId;
    public PayconiqDashboardPage(IViewPresenter viewPresenter) : base(viewPresenter)
    {
        DefaultPage = CurrentPage = 0;
    }
    public PayconiqDashboardPage(string deeplink,IViewPresenter viewPresenter) : base(viewPresenter)
    {
        DefaultPage = CurrentPage = 0;
        deeplinkId = deeplink;
    }
    public PayconiqDashboardPage(int page,IViewPresenter viewPresenter) : base(viewPresenter)
    {
        DefaultPage = CurrentPage = page;
    }
    /// <summary>
    /// Page 0 lists the payments still to settle and page 1 the requests; both load at once.
    /// </summary>
    public override void Init()
    {
        base.Init();
        UserActions = CreateUserActions().ToArray();
        // Created before the loads start because both success handlers write into these
        // dictionaries.
        requestsByType = new[] { new Dictionary<PYQTransactionType, List<PaymentRequestItem>>(), new Dictionary<PYQTransactionType, List<PaymentRequestItem>>() };
        pageRefreshActions = new Action[] { LoadHistory, LoadDashboardRequests };
        // Only OnHistoryLoaded clears IsLoading and IsFirstLoad, so the loading state follows the
        // history call, not the request call.
        IsLoading = IsFirstLoad = true;
        LoadHistory();
        LoadDashboardRequests();
        HandleRedirection();
    }

    /// <summary>
    /// True only on page 1 while the latest request response reported more to fetch.
    /// </summary>
    public bool displayShowMoreCell => CurrentPage == SecondPageIndex && HasMoreRequests;

    /// <summary>
    /// The rows of the current page: each transaction type heads its own requests.
    /// </summary>
    public List<ListItem> GetTransactions()
    {
        // Example: a page with two rows of type A and one of type B yields [A header, a1, a2, B
        // header, b1], groups in the dictionary's enumeration order; an empty page yields an empty
        // list.
        var items = new List<ListItem>();
        foreach (KeyValuePair<PYQTransactionType, List<PaymentRequestItem>> group in requestsByType[CurrentPage])
        {
            items.Add(new NamedItem { Name = group.Key.Translate() });
            items.AddRange(group.Value);
        }
        return items;
    }

    private static PaymentRequestItem ToPaymentRequestItems(PayconiqPaymentRequest request)
    {
        return new PaymentRequestItem { Ref = request.Reference, Title = request.Title, Total = request.Total, Currency = request.Total?.currency, Date = request.Date, Status = request.Status, Note = request.Note, TransactionType = request.TransactionType, ItemCount = request.ItemCount, Links = request.Links };
    }

    /// <summary>
    /// Requests are filed by transaction type; with replace the lists are emptied first.
    /// </summary>
    private static void FillRequests(Dictionary<PYQTransactionType, List<PaymentRequestItem>> lists, PaymentRequestItem[] items, bool replace)
    {
        // Clearing drops every type, so a type absent from the new items loses its header too.
        if (replace)
            lists.Clear();
        foreach (PaymentRequestItem item in items)
        {
            // Example without replace: {A:[a1]} plus a2 of type A and b1 of type B gives
            // {A:[a1,a2], B:[b1]}.
            if (!lists.TryGetValue(item.TransactionType, out List<PaymentRequestItem> list))
                lists[item.TransactionType] = list = new List<PaymentRequestItem>();
            list.Add(item);
        }
    }

    private void OnHistoryLoaded(wsPayconiqDashboardHistoryIn request, wsPayconiqDashboardHistoryOut response)
    {
        hasMoreHistory = response.HasMoreHistory;
        // A null History is treated as empty, so page 0 is cleared rather than left as it was.
        FillRequests(requestsByType[FirstPageIndex], Array.ConvertAll(response.History ?? new PayconiqPaymentRequest[0], ToPaymentRequestItems), true);
        IsLoading = IsFirstLoad = false;
        View.Refresh(false);
    }

    private void OnDashboardRequestsLoaded(wsPayconiqDashboardRequestIn request, wsPayconiqDashboardRequestOut response)
    {
        // The private flag steers SelectPage; the public one drives displayShowMoreCell and is
        // later overwritten by OnPaymentRequestsLoaded.
        hasMoreDashboardRequests = HasMoreRequests = response.HasMoreRequests;
        FillRequests(requestsByType[SecondPageIndex], Array.ConvertAll(response.PaymentRequests ?? new PayconiqPaymentRequest[0], ToPaymentRequestItems), true);
        View.Refresh(false);
    }

    /// <summary>
    /// A payment-request link is identified by the server; the requests are then reloaded to show it.
    /// </summary>
    private void IdentifyDeeplink(string url)
    {
        // The response content is not used; success only triggers LoadDashboardRequests, which
        // replaces page 1.
        CreateServiceCall<wsPayconiqIdentifyDeeplinkIn, wsPayconiqIdentifyDeeplinkOut>()
            .SetStartAction((context, handler) => core2.smobile.comcore.wsPayconiqIdentifyDeeplink(context, url, handler))
            .SetSuccessHandler((request, response) => LoadDashboardRequests())
            .SetBusinessErrorsHandler(OnBusinessErrors)
            .Start(StepThree);
    }

    /// <summary>
    /// The action runs when this presenter gets the focus back.
    /// </summary>
    public void Execute(System.Action pAction, System.Action pThen)
    {
        // Delegate combination runs pAction then pThen, and a null pThen leaves just pAction. A
        // second call before OnFocus replaces the pending action rather than adding to it.
        pendingFocusAction = pAction + pThen;
    }

    /// <summary>
    /// A scanned payment opens its overview once the scanner has closed and this page has the
    /// focus again; the dashboard's limit bounds the amount to pick.
    /// </summary>
    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);
        if (pE is PaymentOrderDetailsEvent order)
        {
            // The lambda reads MaxAmount when it runs on focus, not when the event arrives.
            Execute(() => core2.smobile.Navigator.OpenPayconiqScanOverview(order.Source, order.Target, order.Reference, order.Iban, order.Identification, order.Purpose, order.Currency, order.IsUrgent, order.AmountChoice, MaxAmount), null);
        }
    }

    public override void OnFocus()
    {
        base.OnFocus();
        // The field is cleared after the action returns, so an action it queues through Execute
        // while running does not survive.
        var action = pendingFocusAction;
        if (action == null)
        {
            return;
        }
        action();
        pendingFocusAction = null;
    }
    private List<UserAction> CreateUserActions()
    {
        var actions = new List<UserAction>();
        // Three menu entries in order: payment limits, configuration, and unregister, the last
        // going through a confirmation prompt.
        actions.Add(new UserAction(TranslationExtensions.Translate(StringTable.GetString(89192),Dict.Main),SImages.Edit,() => core2.smobile.Navigator.OpenPayconiqConfPaymentLimits()));
        actions.Add(new UserAction(TranslationExtensions.Translate(StringTable.GetString(89155),Dict.Main),SImages.Info,() => core2.smobile.Navigator.OpenPayconiqConfiguration()));
        actions.Add(new UserAction(TranslationExtensions.Translate(StringTable.GetString(89171),Dict.Main),SImages.Delete,ConfirmUnregister));
        return actions;
    }
    private ServiceCallBuilder<wsPayconiqDashboardHistoryIn,wsPayconiqDashboardHistoryOut> CreateHistoryCall(Action<wsPayconiqDashboardHistoryIn,wsPayconiqDashboardHistoryOut> onSuccess,Action<wsBusinessError[]> onErrors) => CreateServiceCall<wsPayconiqDashboardHistoryIn,wsPayconiqDashboardHistoryOut>().SetStartAction(core2.smobile.comcore.wsPayconiqDashboardHistory).SetSuccessHandler(onSuccess).SetBusinessErrorsHandler(onErrors);
    private ServiceCallBuilder<wsPayconiqDashboardRequestIn,wsPayconiqDashboardRequestOut> CreateDashboardRequestCall(Action<wsPayconiqDashboardRequestIn,wsPayconiqDashboardRequestOut> onSuccess,Action<wsBusinessError[]> onErrors) => CreateServiceCall<wsPayconiqDashboardRequestIn,wsPayconiqDashboardRequestOut>().SetStartAction(core2.smobile.comcore.wsPayconiqDashboardRequest).SetSuccessHandler(onSuccess).SetBusinessErrorsHandler(onErrors);
    /// <summary>
    /// FetchPaymentRequests reads requestPageCount when the call starts, so the page asked for is
    /// the one current at that moment.
    /// </summary>
    public void LoadPaymentRequests() => CreateServiceCall<wsPayconiqGetRequestsIn,wsPayconiqGetRequestsOut>().SetStartAction(FetchPaymentRequests).SetSuccessHandler(OnPaymentRequestsLoaded).SetBusinessErrorsHandler(OnBusinessErrors).Start(4);
    private void OnPaymentRequestsLoaded(wsPayconiqGetRequestsIn request,wsPayconiqGetRequestsOut response)
    {
        HasMoreRequests = response.HasMoreRequests;
        // A null PaymentRequests makes the comparison false, so nothing is appended and the page
        // count stays.
        if (response.PaymentRequests?.Length > 0)
        {
            requestPageCount++;
            // Appends with replace false, so new requests join the existing page 1 groups; e.g.
            // requestPageCount 2 becomes 3 for the next call.
            FillRequests(requestsByType[1], Array.ConvertAll(response?.PaymentRequests, ToPaymentRequestItems), false);
        }
        // Refreshes even when nothing was added, so the view picks up the new HasMoreRequests.
        View.Refresh(true);
    }
    public void UnregisterPayconiq() => CreateServiceCall<wsPayconiqUnregisterIn,wsPayconiqUnregisterOut>().SetStartAction(core2.smobile.comcore.wsPayconiqUnregister).SetSuccessHandler(OnUnregisterSucceeded).SetBusinessErrorsHandler(OnUnregisterFailed).Start(6);
    private void OnUnregisterSucceeded(wsPayconiqUnregisterIn request,wsPayconiqUnregisterOut response)
    {
        // The unregistration is logged before the feedback, whose callback returns to the home
        // screen.
        core2.smobile.NavigationDispatcher.LogAction(ActionEvent.ActionPYQUnRegister,null);
        IViewPresenter presenter = View;
        presenter.ShowFeedback(true,PYQPresentation.ConfDeaSuccess,() => core2.smobile.Navigator.ReturnToHome(),false);
    }
    private void OnUnregisterFailed(wsBusinessError[] errors)
    {
        // Failure also ends at home, and the error details are not shown.
        IViewPresenter presenter = View;
        presenter.ShowFeedback(false,PYQPresentation.ConfDeaError,() => core2.smobile.Navigator.ReturnToHome(),false);
    }
    public void LoadPaymentRequestSettings() => CreateServiceCall<wsPayconiqGetPaymentRequestSettingsIn,wsPayconiqGetPaymentRequestSettingsOut>().SetStartAction((context,handler) => core2.smobile.comcore.wsPayconiqGetPaymentRequestSettings(context,handler)).SetSuccessHandler(OnPaymentRequestSettingsLoaded).SetBusinessErrorsHandler(OnBusinessErrors).Start(7);
    private void OnPaymentRequestSettingsLoaded(wsPayconiqGetPaymentRequestSettingsIn request,wsPayconiqGetPaymentRequestSettingsOut response)
    {
        // With no requests left a message is shown and the request flow is not opened.
        if(response.RequestsLeft==0)
        {
            IViewPresenter presenter = View;
            presenter.ShowFeedback(false,TranslationExtensions.Translate(StringTable.GetString(89467),Dict.Main),null,false);
            return;
        }
        // The settings response's MaxAmount bounds the new request chain; the page's own MaxAmount
        // field is not touched.
        core2.smobile.Navigator.BuildPayconiqRequestChain((double) response.MaxAmount.Value,core2.smobile.AppSettings.r).InvokeWithCallback(true,null);
    }
    private void OnBusinessErrors(wsBusinessError[] errors)
    {
        IViewPresenter presenter = View;
        // A null or empty error list gets a generic message.
        if(errors==null || errors.Length==0)
        {
            presenter?.ShowFeedback(false,TranslationExtensions.Translate(StringTable.GetString(89423),Dict.Main),null,false);
            return;
        }
        // Otherwise only the first error counts: without a client message nothing is shown, and
        // later errors are never displayed.
        if(errors[0]==null || string.IsNullOrEmpty(errors[0].clientMsg))
        {
            return;
        }
        presenter?.ShowFeedback(false,errors[0].clientMsg,null,false);
    }
    public void HandleRedirection()
    {
        RedirectionTarget target = base.Navigation.Target;
        switch(target)
        {
            case RedirectionTarget.PaymentRequest:
                if(string.IsNullOrEmpty(deeplinkId)==false)
                {
                    IdentifyDeeplink(deeplinkId);
                }
                break;
        }
    }
    public void CreateServiceCall()
    {
        // Index 1 replays a scan click and index 0 a send click, each with null sender and
        // arguments; any other value does nothing.
        if(PendingButtonIndex==1)
        {
            View.OnScanButtonClick(null,null);
        }
        if(PendingButtonIndex==0)
        {
            View.OnSendButtonClick(null,null);
        }
        PendingButtonIndex = -1;
    }
    public void SelectPage(int page)
    {
        // Compared with DefaultPage, not CurrentPage, so selecting the default page never reloads,
        // while each switch to the other page may.
        if(page!=DefaultPage)
        {
            // Page 0 with no more dashboard requests calls entry 0, LoadHistory; page 1 with no
            // more history calls LoadDashboardRequests. Example: DefaultPage 0, SelectPage(1),
            // hasMoreHistory false, so page 1 is reloaded and replaced.
            if(page==0 && !hasMoreDashboardRequests)
            {
                pageRefreshActions?[0]?.Invoke();
            }
            if(page==1 && !hasMoreHistory)
            {
                pageRefreshActions?[1]?.Invoke();
            }
        }
        // Set in every case, so GetTransactions shows the chosen page at once, before any reload
        // answers.
        CurrentPage = page;
    }
    public string GetRotatorSection()
    {
        return StringTable.GetString(89517);
    }
    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePYQDashboard,base.Navigation.Source,null);
    }
    private void LoadHistory() => CreateHistoryCall(OnHistoryLoaded,OnBusinessErrors).Start(1);
    private void LoadDashboardRequests() => CreateDashboardRequestCall(OnDashboardRequestsLoaded,OnBusinessErrors).Start(2);
    private void ConfirmUnregister()
    {
        IViewPresenter presenter = View;
        presenter.ShowPrompt(PYQPresentation.ConfDeaContent,PYQPresentation.ConfDeaCancel,PYQPresentation.ConfDeaValidate,OnUnregisterConfirmed,null);
    }
    private void OnUnregisterConfirmed() => UnregisterPayconiq();
    private void FetchPaymentRequests(ServiceContext context,comcoreResultHandler<wsPayconiqGetRequestsIn,wsPayconiqGetRequestsOut> handler) => core2.smobile.comcore.wsPayconiqGetRequests(context,requestPageCount,handler);
}
