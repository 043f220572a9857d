/*
 * Loads the news list from the comcore service and keeps adding each returned page to one shared
 * list, whose current count is the offset for the next request. Init asks for the first page at
 * offset 0 without archives. LoadMore and LoadNews fetch later pages, and BindData appends the
 * items and updates the HasMore and HasArchives flags. Search results go through OnSearchCompleted
 * into the same list and set LoadingState to Ready, so every later LoadMore call continues the
 * search.
 */
using System;
using System.Collections.Generic;
using core2;

internal abstract partial class NewsCenterPageBase : DataScreenBase<ICommercialCommunicationView, wsGetNewsIn, wsGetNewsOut>, IPageContent, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public const int StateLoading = 1;
    public const int StateReady = 2;
    public const int StateEmpty = 3;
    public const int StateFailed = 4;

    internal enum LoadState
    {
        Pending = 0,
        Ready = 1
    }

    public abstract void RedirectToGDPR();

    /// <summary>
    /// Starts as Pending (default 0) and only OnSearchCompleted changes it, to Ready; nothing in
    /// this class sets it back to Pending.
    /// </summary>
    public LoadState LoadingState
    {
        get { return _loadingState; }
        private set { _loadingState = value; }
    }

    private LoadState _loadingState;

    private System.Action PreLoad;

    private bool isSearching;
    private bool isRefreshing;

    /// <summary>
    /// Read from the current convention info on every access rather than cached.
    /// </summary>
    public bool IsPublicityAllowed
    {
        get
        {
            return smobile.eventRouter.GetConventionInfo().gdprConventionInformation.allowPublicity;
        }
    }

    public List<News> NewsItems
    {
        get { return _NewsItems; }
        private set { _NewsItems = value; }
    }

    /// <summary>
    /// Items are only ever appended, never replaced or removed; its Count is the offset sent with
    /// the next page or search request, so removing items would shift paging.
    /// </summary>
    private List<News> _NewsItems = new List<News>();

    private List<News> FeedbackNews = new List<News>();

    public bool HasArchives
    {
        get { return _HasArchives; }
        private set { _HasArchives = value; }
    }

    private bool _HasArchives;

    public bool HasMore
    {
        get { return _HasMore; }
        private set { _HasMore = value; }
    }

    private bool _HasMore;

    public int TotalCount
    {
        get { return _TotalCount; }
        private set { _TotalCount = value; }
    }

    private int _TotalCount;

    public int LoadedPages
    {
        get { return _LoadedPages; }
        private set { _LoadedPages = value; }
    }

    private int _LoadedPages;

    public bool IsChanged
    {
        get { return _IsChanged; }
        private set { _IsChanged = value; }
    }

    private bool _IsChanged;

    public string SearchText
    {
        get { return _SearchText; }
        private set
        {
            // Compared before assignment, so setting the same text again clears IsChanged: "a"
            // then "a" leaves it false.
            this.IsChanged = _SearchText != value;
            _SearchText = value;
        }
    }

    private string _SearchText;

    public NewsCenterPageBase(IViewPresenter pVC) : base(pVC)
    {
    }

    public override void Init()
    {
        base.Init();

        this.CreateServiceCall<wsGetNewsIn, wsGetNewsOut>()
            .SetStartAction((ctx, resultHandler) =>
            {
                smobile.comcore.wsGetNews(ctx, 0, false, resultHandler);
            })
            .SetSuccessHandler(this.OnNewsLoaded)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    public override void OnFocus()
    {
        base.OnFocus();

        // Optional hook that runs on every focus when it is set.
        if (null != PreLoad) PreLoad();
    }

    public void LoadNewsWithArchives()
    {
        LoadNews(true);
    }

    public void LoadMore()
    {
        // Once a search has completed, further pages come from the search service instead of the
        // plain news list.
        switch (LoadingState)
        {
            case LoadState.Ready: SearchNews(); return;
        }

        // When NewsItems.Count is 10 and TotalCount is 5, the next page is requested with
        // archives; when Count is 5 and TotalCount is 5, without.
        if (NewsItems.Count > TotalCount)
        {
            LoadNews(true);
        }
        else
        {
            LoadNews(false);
        }
    }

    private void LoadNews(bool pWithArchives)
    {
        this.CreateServiceCall<wsGetNewsIn, wsGetNewsOut>()
            .SetStartAction((ctx, resultHandler) =>
            {
                // The lambda reads NewsItems.Count when the start action runs, not when LoadNews
                // is called.
                smobile.comcore.wsGetNews(ctx, this.NewsItems.Count, pWithArchives, resultHandler);
            })
            .SetSuccessHandler(this.OnNewsLoaded)
            .SetBusinessErrorsHandler(null)
            .Start(2);
    }

    private void OnNewsLoaded(wsGetNewsIn pRequest, wsGetNewsOut pResponse)
    {
        // Appending comes before SetDataLoaded so the view sees the new items when it refreshes.
        this.BindData(pRequest, pResponse);
        SetDataLoaded();
    }

    /// <summary>
    /// Search results are appended like further pages; from now on, loading more continues the
    /// search.
    /// </summary>
    private void OnSearchCompleted(wsSearchForNewsIn pRequest, wsSearchForNewsOut pResponse)
    {
        // A null list leaves the items unchanged, but ShowMore is still applied.
        if (null != pResponse.NewsCenter.NewsList)
        {
            _NewsItems.AddRange(pResponse.NewsCenter.NewsList);
        }
        _HasMore = pResponse.NewsCenter.ShowMore;
        this.LoadingState = LoadState.Ready;
        SetDataLoaded();
    }

    private void SearchNews()
    {
        this.CreateServiceCall<wsSearchForNewsIn, wsSearchForNewsOut>()
            .SetStartAction(this.SendSearchRequest)
            .SetSuccessHandler(this.OnSearchCompleted)
            .SetBusinessErrorsHandler(null)
            .Start(2);
    }

    /// <summary>
    /// Always returns true. HasArchives is updated only here; search responses never change it.
    /// </summary>
    public override bool BindData(wsGetNewsIn pRequest, wsGetNewsOut pResponse)
    {
        if (null != pResponse.NewsCenter.NewsList)
        {
            _NewsItems.AddRange(pResponse.NewsCenter.NewsList);
        }

        _HasMore = pResponse.NewsCenter.ShowMore;

        _HasArchives = pResponse.NewsCenter.ShowArchives;

        return true;
    }

    public virtual bool NavigateTo(News pNews)
    {
        // Marks the item as seen locally before logging openNews with the news key; always returns
        // true.
        pNews.StatusLecture = NewsMessageReadStatus.MSG_READ_STATUS_SEEN;

        smobile.NavigationDispatcher.LogActionWithProperties(
            ActionEvent.openNews,
            null,
            new Tuple<EventProperty, string>[] { new Tuple<EventProperty, string>(EventProperty.newsId, pNews.NewsId.key) });

        return true;
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeNewsCenter, base.Navigation.Source, null);
    }

    public string GetHeaderText()
    {
        return StringTable.GetString(33644);
    }

    private void SendSearchRequest(ServiceContext pContext, comcore.comcoreResultHandler<wsSearchForNewsIn, wsSearchForNewsOut> pResultHandler)
    {
        // The offset counts every item in the list, including those loaded before the search
        // began.
        smobile.comcore.wsSearchForNews(pContext, this.SearchText, this.NewsItems.Count, pResultHandler);
    }
}
