/*
 * Loads a financial-situation dashboard from the wsFinSitDashboard service and exposes its pages
 * to a view. Init builds the three user actions and then runs the first load. On success,
 * OnDashboardLoaded binds the response pages and marks the screen loaded. RefreshFinSitDashboard
 * reruns the call with a refresh flag and hands the result to RePopulate. GetAccountSections and
 * GetCardSections read the first page of type 2001 or 2002 from Pages, so they depend on a
 * completed load. The nested DashboardCallbacks class holds one shared instance and caches
 * delegates to its methods in static fields, so every FinSitDashboard reuses the same delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using core2;

internal partial class FinSitDashboard : DataScreenBase<IProductsRefreshView, wsFinSitDashboardIn, wsFinSitDashboardOut>, IFinSitDashboardPresenter, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    /// <summary>
    /// Chooses the screen name logged by CreateNavigationEvent. Only the int constructor sets it,
    /// so the ID constructor leaves it at 0.
    /// </summary>
    public int Variant;

    /// <summary>
    /// Null until BindData runs. BindData always stores a list here, an empty one when the response
    /// has no pages array.
    /// </summary>
    public List<FinSitDashboardPage> Pages;

    /// <summary>
    /// Set only by the ID constructor; the int constructor leaves it at its default.
    /// </summary>
    private ID dashboardId;

    public bool IsLoaded;

    private Action<bool> focusHandler;
    public ID DashboardId
    {
        get
        {
            return this.dashboardId;
        }
        private set
        {
            this.dashboardId = value;
        }
    }

    /// <summary>
    /// Reads and writes the global config store, so a change here affects every screen, not just
    /// this one.
    /// </summary>
    public bool IsDebugMode
    {
        get
        {
            return core2.smobile.configStore.IsDebugMode;
        }
        set
        {
            core2.smobile.configStore.IsDebugMode = value;
        }
    }

    /// <summary>
    /// OnFocus calls this handler with false on every focus when it is set. When it is null,
    /// OnFocus does nothing beyond the base call.
    /// </summary>
    protected Action<bool> FocusHandler
    {
        get
        {
            return this.focusHandler;
        }
        private set
        {
            this.focusHandler = value;
        }
    }

    public FinSitDashboard(int variant, IViewPresenter presenter) : base(presenter)
    {
        this.Variant = variant;
    }

    public FinSitDashboard(ID id, IViewPresenter presenter) : base(presenter)
    {
        this.DashboardId = id;
    }

    public override void Init()
    {
        base.Init();
        this.BuildUserActions();
        // Reuses the cached delegate to DashboardCallbacks.LoadDashboard, creating it on first
        // use; that start action always passes false as the refresh flag.
        Action<ServiceContext, comcore.comcoreResultHandler<wsFinSitDashboardIn, wsFinSitDashboardOut>> loadAction;
        if ((loadAction = FinSitDashboard.DashboardCallbacks.LoadDashboardAction) == null)
        {
            loadAction = (FinSitDashboard.DashboardCallbacks.LoadDashboardAction = new Action<ServiceContext, comcore.comcoreResultHandler<wsFinSitDashboardIn, wsFinSitDashboardOut>>(FinSitDashboard.DashboardCallbacks.Instance.LoadDashboard));
        }
        // On success, OnDashboardLoaded binds Pages and only then marks the data loaded.
        this.CreateServiceCall<wsFinSitDashboardIn, wsFinSitDashboardOut>().SetStartAction(loadAction).SetSuccessHandler(new Action<wsFinSitDashboardIn, wsFinSitDashboardOut>(this.OnDashboardLoaded)).SetBusinessErrorsHandler(null).Run();
    }

    /// <summary>
    /// Loads the dashboard again; the view is repopulated from the new response.
    /// </summary>
    public void RefreshFinSitDashboard(bool pManual)
    {
        // Each call gets its own DashboardRefreshState holding pManual, so the flag sent to
        // wsFinSitDashboard is fixed per request. Unlike Init, success goes to RePopulate instead
        // of OnDashboardLoaded, and the call is started with Start(1003) rather than Run.
        this.CreateServiceCall<wsFinSitDashboardIn, wsFinSitDashboardOut>().SetStartAction(new FinSitDashboard.DashboardRefreshState { IsRefresh = pManual }.RefreshDashboard).SetSuccessHandler(this.RePopulate).SetBusinessErrorsHandler(null).Start(1003);
    }

    /// <summary>
    /// Fills UserActions with three entries in a fixed order: an edit entry bound to
    /// VC.GoToProductsAlias, the Vpo store, and credit card management, each labelled with a
    /// translated string-table entry. The last two reuse delegates cached in DashboardCallbacks.
    /// </summary>
    private void BuildUserActions()
    {
        Action openVpoStore;
        if ((openVpoStore = FinSitDashboard.DashboardCallbacks.OpenVpoStoreAction) == null)
        {
            openVpoStore = (FinSitDashboard.DashboardCallbacks.OpenVpoStoreAction = new Action(FinSitDashboard.DashboardCallbacks.Instance.OpenVpoStore));
        }
        Action openCreditCard;
        if ((openCreditCard = FinSitDashboard.DashboardCallbacks.OpenCreditCardAction) == null)
        {
            openCreditCard = (FinSitDashboard.DashboardCallbacks.OpenCreditCardAction = new Action(FinSitDashboard.DashboardCallbacks.Instance.OpenCreditCardManagement));
        }
        this.UserActions = new UserAction[]
        {
            new UserAction(TranslationExtensions.Translate(StringTable.GetString(20285), Dict.Main), SImages.Edit, new Action(VC.GoToProductsAlias)),
            new UserAction(TranslationExtensions.Translate(StringTable.GetString(20245), Dict.Main), SImages.vpo, openVpoStore),
            new UserAction(TranslationExtensions.Translate(StringTable.GetString(20329), Dict.Main), SImages.Credit, openCreditCard)
        };
    }

    /// <summary>
    /// ToList copies the response array into a new list, so later changes to Pages leave the
    /// response untouched. Returns true whether or not pages were present.
    /// </summary>
    public override bool BindData(wsFinSitDashboardIn pRequest, wsFinSitDashboardOut pResponse)
    {
        this.Pages = pResponse.pages == null ? new List<FinSitDashboardPage>() : pResponse.pages.ToList();
        return true;
    }

    /// <summary>
    /// BindData runs before SetDataLoaded so that anything reacting to the loaded state already
    /// sees Pages filled.
    /// </summary>
    private void OnDashboardLoaded(wsFinSitDashboardIn pRequest, wsFinSitDashboardOut pResponse)
    {
        this.BindData(pRequest, pResponse);
        this.SetDataLoaded();
    }

    /// <summary>
    /// Returns a new list of the sections of the first page whose pageId.type is 2001. Returns null
    /// when no such page exists or when that page has no sections array. Pages must already be set:
    /// before the first successful load it is null, and FirstOrDefault throws
    /// ArgumentNullException. Example: pages with types 2002, 2001, 2001 give the sections of the
    /// second page.
    /// </summary>
    public List<FinSitDashboardSection> GetAccountSections()
    {
        List<FinSitDashboardPage> pages = this.Pages;
        Func<FinSitDashboardPage, bool> isFirstPageType;
        if ((isFirstPageType = FinSitDashboard.DashboardCallbacks.IsFirstPageType) == null)
        {
            isFirstPageType = (FinSitDashboard.DashboardCallbacks.IsFirstPageType = new Func<FinSitDashboardPage, bool>(FinSitDashboard.DashboardCallbacks.Instance.IsPageType2001));
        }
        FinSitDashboardPage finSitDashboardPage = pages.FirstOrDefault(isFirstPageType);
        if (finSitDashboardPage == null)
        {
            return null;
        }
        FinSitDashboardSection[] sections = finSitDashboardPage.sections;
        if (sections == null)
        {
            return null;
        }
        return sections.ToList<FinSitDashboardSection>();
    }

    /// <summary>
    /// Same as GetAccountSections but for page type 2002, with the same null results and the same need for
    /// Pages to be set.
    /// </summary>
    public List<FinSitDashboardSection> GetCardSections()
    {
        List<FinSitDashboardPage> pages = this.Pages;
        Func<FinSitDashboardPage, bool> isSecondPageType;
        if ((isSecondPageType = FinSitDashboard.DashboardCallbacks.IsSecondPageType) == null)
        {
            isSecondPageType = (FinSitDashboard.DashboardCallbacks.IsSecondPageType = new Func<FinSitDashboardPage, bool>(FinSitDashboard.DashboardCallbacks.Instance.IsPageType2002));
        }
        FinSitDashboardPage finSitDashboardPage = pages.FirstOrDefault(isSecondPageType);
        if (finSitDashboardPage == null)
        {
            return null;
        }
        FinSitDashboardSection[] sections = finSitDashboardPage.sections;
        if (sections == null)
        {
            return null;
        }
        return sections.ToList<FinSitDashboardSection>();
    }

    /// <summary>
    /// Searches products and their linkedProducts depth-first for the product whose id equals id,
    /// and returns (parent, match). A top-level match comes back with a null parent, and a miss
    /// gives (null, null), so callers tell the two apart by Item2. Example: searching [A with
    /// linked [B]] for B recurses into A's list with parent A and returns (A, B).
    /// </summary>
    private Tuple<FinSitDashboardProduct, FinSitDashboardProduct> FindProductWithParent(List<FinSitDashboardProduct> products, ID id, FinSitDashboardProduct parent = null)
    {
        foreach (FinSitDashboardProduct current in products)
        {
            if (current.id.Equals(id))
            {
                return new Tuple<FinSitDashboardProduct, FinSitDashboardProduct>(parent, current);
            }
            if (current.linkedProducts != null)
            {
                Tuple<FinSitDashboardProduct, FinSitDashboardProduct> tuple = this.FindProductWithParent(current.linkedProducts.ToList<FinSitDashboardProduct>(), id, current);
                // A nested match always carries its non-null parent, so requiring both items lets
                // a (null, null) miss fall through to the next sibling.
                if (tuple.Item1 != null && tuple.Item2 != null)
                {
                    return tuple;
                }
            }
        }
        return new Tuple<FinSitDashboardProduct, FinSitDashboardProduct>(null, null);
    }

    public override void OnFocus()
    {
        base.OnFocus();
        Action<bool> handler = this.FocusHandler;
        if (handler == null)
        {
            return;
        }
        handler(false);
    }

    /// <summary>
    /// Section key for the rotator, looked up in the string table on each call.
    /// </summary>
    public string GetRotatorSection()
    {
        return StringTable.GetString(20408);
    }

    /// <summary>
    /// Variant 0 and Variant 1 each map to their own string-table name; any other value, such as 2
    /// or -1, uses the third. The chosen name is logged with invokeFinSit and the navigation
    /// source.
    /// </summary>
    protected override void CreateNavigationEvent()
    {
        string screenName;
        if (this.Variant == 0)
        {
            screenName = StringTable.GetString(20454);
        }
        else
        {
            if (this.Variant == 1)
            {
                screenName = StringTable.GetString(20372);
            }
            else
            {
                screenName = StringTable.GetString(20363);
            }
        }
        core2.smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeFinSit, this.Navigation.Source, screenName);
    }

    /// <summary>
    /// The static constructor creates Instance before any delegate is built. The null checks in
    /// FinSitDashboard create each cached delegate on first use from Instance's methods and reuse
    /// it afterwards.
    /// </summary>
    [Serializable]
    private sealed class DashboardCallbacks
    {
        public static Action<ServiceContext, comcore.comcoreResultHandler<wsFinSitDashboardIn, wsFinSitDashboardOut>> LoadDashboardAction;

        public static Action OpenVpoStoreAction;

        public static Action OpenCreditCardAction;

        public static Action OpenLinkAction;

        public static Func<FinSitDashboardRow, bool> IsSpeedInvestFilter;

        public static Func<FinSitDashboardPage, bool> IsFirstPageType;

        public static Func<FinSitDashboardPage, bool> IsSecondPageType;

        public static Func<FinSitDashboardRow, FinSitDashboardProduct> SelectRowProduct;

        public static Func<FinSitDashboardSection, IEnumerable<FinSitDashboardProduct>> SelectSectionProducts;

        public static Func<FinSitDashboardPage, IEnumerable<FinSitDashboardProduct>> SelectPageProducts;

        public static readonly FinSitDashboard.DashboardCallbacks Instance;

        public DashboardCallbacks()
        {
        }

        static DashboardCallbacks()
        {
            FinSitDashboard.DashboardCallbacks.Instance = new FinSitDashboard.DashboardCallbacks();
        }

        /// <summary>
        /// Starts the dashboard request with refresh set to false; the result goes to handler.
        /// </summary>
        internal void LoadDashboard(ServiceContext context, comcore.comcoreResultHandler<wsFinSitDashboardIn, wsFinSitDashboardOut> handler)
        {
            core2.smobile.comcore.wsFinSitDashboard(context, false, handler);
        }

        /// <summary>
        /// Opens the Vpo store with a redirection state whose source is sitfin_redirect and whose
        /// target is none.
        /// </summary>
        internal void OpenVpoStore()
        {
            core2.smobile.Navigator.OpenVPOStore(new RedirectionState(InvokationSource.sitfin_redirect, RedirectionTarget.none, null), false);
        }

        internal void OpenCreditCardManagement()
        {
            core2.smobile.Navigator.OpenCreditCardManagement(false);
        }

        /// <summary>
        /// Opens the link given by the translated string-table entry.
        /// </summary>
        internal void OpenLink()
        {
            core2.smobile.Navigator.OpenLink(TranslationExtensions.Translate(StringTable.GetString(20418), Dict.Main));
        }

        internal bool IsSpeedInvest(FinSitDashboardRow row)
        {
            return row.product.IsSpeedInvest();
        }

        /// <summary>
        /// Compares the page type with the decimal 2001m. This is the predicate GetAccountSections
        /// uses; IsPageType2002 plays the same role for GetCardSections.
        /// </summary>
        internal bool IsPageType2001(FinSitDashboardPage page)
        {
            return page.pageId.type == 2001m;
        }

        internal bool IsPageType2002(FinSitDashboardPage page)
        {
            return page.pageId.type == 2002m;
        }

        /// <summary>
        /// Applies GetSectionProducts to every section through the cached SelectSectionProducts
        /// delegate.
        /// </summary>
        internal IEnumerable<FinSitDashboardProduct> GetPageProducts(FinSitDashboardPage page)
        {
            FinSitDashboardSection[] sections = page.sections;
            Func<FinSitDashboardSection, IEnumerable<FinSitDashboardProduct>> selector;
            if ((selector = FinSitDashboard.DashboardCallbacks.SelectSectionProducts) == null)
            {
                selector = (FinSitDashboard.DashboardCallbacks.SelectSectionProducts = new Func<FinSitDashboardSection, IEnumerable<FinSitDashboardProduct>>(FinSitDashboard.DashboardCallbacks.Instance.GetSectionProducts));
            }
            // Flattens every row product of every section in order. A null sections array throws
            // when this is enumerated, unlike the null checks in GetAccountSections.
            return sections.SelectMany(selector);
        }

        /// <summary>
        /// Yields each row's product in row order, one per row, so a row with a null product
        /// contributes a null entry. A null rows array makes Select throw ArgumentNullException.
        /// </summary>
        internal IEnumerable<FinSitDashboardProduct> GetSectionProducts(FinSitDashboardSection section)
        {
            FinSitDashboardRow[] rows = section.rows;
            Func<FinSitDashboardRow, FinSitDashboardProduct> selector;
            if ((selector = FinSitDashboard.DashboardCallbacks.SelectRowProduct) == null)
            {
                selector = (FinSitDashboard.DashboardCallbacks.SelectRowProduct = new Func<FinSitDashboardRow, FinSitDashboardProduct>(FinSitDashboard.DashboardCallbacks.Instance.GetRowProduct));
            }
            return rows.Select(selector);
        }

        internal FinSitDashboardProduct GetRowProduct(FinSitDashboardRow row)
        {
            return row.product;
        }
    }

    /// <summary>
    /// Carries the refresh flag into the start action, because the action's signature has no
    /// parameter for it.
    /// </summary>
    private sealed class DashboardRefreshState
    {
        public bool IsRefresh;

        public DashboardRefreshState()
        {
        }

        /// <summary>
        /// Same service call as DashboardCallbacks.LoadDashboard, but it sends IsRefresh instead of
        /// false.
        /// </summary>
        internal void RefreshDashboard(ServiceContext context, comcore.comcoreResultHandler<wsFinSitDashboardIn, wsFinSitDashboardOut> handler)
        {
            core2.smobile.comcore.wsFinSitDashboard(context, this.IsRefresh, handler);
        }
    }
}
