/*
 * Base for the store screens. It holds two pages, a store root built by the subclass at position 0
 * and an order book at position 1, and it switches headers, navigation events and the options menu
 * with the page shown. Order book data comes from the presenter's FallbackId and is pushed into
 * the order book page on view updates, reloads, lazy loads and cancellations. Opening a specific
 * order records a pending entry that ResetPages later opens and clears.
 */
using System;
using System.Linq;
using Android.Views;
using Android.OS;
using core2;

internal abstract class StorePageBase: SearchablePageBase<OrderBookPageBase>, IOrderBookView, ITextSearchView, IViewPresenter, IRefreshable2, IReloadable, IFilePresenter
{
    private SearchPage storeRoot;
    private OrderBookFragment2 orderBookPage;
    private bool pages;
    private SecuritiesOrderBookEntry pendingEntry;
    private bool pendingFlag;
    private bool refreshing;
    private bool aq_;

    protected abstract SearchPage BuildStoreRoot(string pTitle);

    protected SearchPage StoreRoot
    {
        get
        {
            return storeRoot;
        }
        private set
        {
            storeRoot = value;
        }
    }

    /// <summary>
    /// Holds the order book page, not a number; base.CurrentIndex, used in UpdateOptionsMenu, is
    /// the position of the page shown.
    /// </summary>
    protected OrderBookFragment2 CurrentIndex
    {
        get
        {
            return orderBookPage;
        }
        private set
        {
            orderBookPage = value;
        }
    }

    public bool Pages
    {
        get
        {
            return pages;
        }
        private set
        {
            pages = value;
        }
    }

    /// <summary>
    /// The root page and the order book, each titled as the header names it.
    /// </summary>
    protected override void InitView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        // Pages are created and added before base.InitView and in this order, so the root is
        // position 0 and the order book position 1, which ShowOrderBookPage relies on.
        StoreRoot = BuildStoreRoot(TranslationExtensions.Translate("919", Dict.Main));
        CurrentIndex = new OrderBookFragment2(TranslationExtensions.Translate("321", Dict.Main));
        AddPage(StoreRoot);
        AddPage(CurrentIndex);
        base.InitView(inflater, container, savedInstanceState);
    }

    protected override void ManageData()
    {
        
    }

    protected override void ManageView()
    {
        // The order book is reloaded from FallbackId on every view update, and the menu is
        // rechecked afterwards.
        this.CurrentIndex.OnOrderBookLoaded(base.Page.FallbackId);
        this.UpdateOptionsMenu();
    }

    internal override bool OnPageChanged(SearchPage source, SearchPage target)
    {
        if (target is OrderBookFragment2)
        {
            SetTitle(FinInstrumentsPage.ORDER_BOOK);
        }

        return true;
    }

    protected virtual void SetTitle(FinInstrumentsPage page)
    {
        FinInstrumentsPage finInstrumentsPage = page;
        // Each known page sets its header from the same translation key used for its title in
        // InitView; any other value only rechecks the menu.
        if (finInstrumentsPage == FinInstrumentsPage.STORE)
        {
            this.SetHeader(DisplayMode.Accepted, TranslationExtensions.Translate("919", Dict.Main), true);
        }

        if (page == FinInstrumentsPage.ORDER_BOOK)
        {
            this.SetHeader(DisplayMode.Accepted, TranslationExtensions.Translate("321", Dict.Main), true);
        }

        this.UpdateOptionsMenu();
    }

    /// <summary>
    /// The options menu appears only while the first page (index 0) is showing and no contextual
    /// view is open.
    /// </summary>
    private void UpdateOptionsMenu()
    {
        HasOptionsMenu = base.CurrentIndex == 0 && !this.IsContextualViewShown;
    }

    public override void StopRefresh()
    {
        // Stopping twice is harmless, because the second call returns before touching the order
        // book.
        if (!this.IsRefreshing)
            return;
        this.IsRefreshing = false;
        this.CurrentIndex.HideRefreshing();
    }

    public override void StartRefresh()
    {
        this.IsRefreshing = true;
        this.CurrentIndex.ShowRefreshing();
    }

    public override void ReloadData(AccountOrigin origin)
    {
        this.ReloadOrderBook();
    }

    public void ShowOrderBook()
    {
        this.ShowOrderBookPage();
    }

    /// <summary>
    /// Opens the order book; the order's details follow once the pages are reset.
    /// </summary>
    public void OpenOrderDetailsInOrderbook(ID pOrderId, bool refresh)
    {
        this.pendingFlag = refresh;
        // Searches every month's entries and keeps the first whose order id matches; with no match
        // the pending entry is null and only the order book opens.
        this.pendingEntry = base.Page.FallbackId.orderBookMonthDataRecords.SelectMany(month => month.orderBookEntries).FirstOrDefault(entry => entry.orderId.Equals(pOrderId));
        this.ShowOrderBookPage();
        // The refresh flag is recorded and, when it is set, the order book is reloaded after the
        // page switch.
        if (refresh)
            this.ReloadOrderBook();
    }

    private bool IsRefreshing
    {
        get
        {
            return this.refreshing;
        }
        set
        {
            this.refreshing = value;
        }
    }

    public void PopulateLazyLoading(int pResultYear, int pResultMonth)
    {
        // The year and month are not used; the whole month list is handed over again.
        this.CurrentIndex.SetMonthRecords(base.Page.FallbackId.orderBookMonthDataRecords);
    }

    public void OrderCancelledOK(string pMessage)
    {
        // On success the feedback's callback reloads the order book; on failure it closes the
        // order book's contextual view.
        ShowFeedback(true, pMessage, new Action(this.ReloadOrderBook), false);
    }

    public void OrderCancelledKO(string pError)
    {
        ShowFeedback(false, pError, new Action(this.CloseOrderBookContext), true);
    }

    public void ResetPages()
    {
        // The pending entry is used once: it is opened if set and then cleared either way.
        if (pendingEntry != null)
            this.CurrentIndex.OpenOrderDetails(pendingEntry);
        pendingEntry = null;
        this.Pages = false;
    }

    public override bool HasSearch(SearchPage page)
    {
        // Search is offered only on the store root, never on the order book.
        return page == this.StoreRoot;
    }

    protected override NavigationEvent GetEvent(SearchPage page)
    {
        if (page is OrderBookFragment2)
            return NavigationEvent.invokeOrderBook;
        return NavigationEvent.invokeStore;
    }

    public override void BlockForAction(int pAction)
    {
        base.BlockForAction(pAction);
        if (pAction == 2)
            aq_ = false;
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true)
    {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 2)
            aq_ = false;
    }

    private void ShowOrderBookPage()
    {
        SetCurrentIndex(1);
    }

    private void ReloadOrderBook()
    {
        this.CurrentIndex.OnOrderBookRefreshed(base.Page.FallbackId);
    }

    private void CloseOrderBookContext()
    {
        this.CurrentIndex.CloseContextualView();
    }
}
