/*
 * Loads the securities category pages with a service call and binds them, along with the
 * order-book fallback id and the portfolio flag. It then handles the navigation target. For the
 * live securities target, it selects the first page whose id type is 154m and finds that page's
 * index. For the store listing target, it adds a detail view at selectedIndex. After binding, it
 * opens order details when a book id is set. TriggerRepopulation repeats the same call but hands
 * the result to RePopulate. SetSearchPriority stores the id that the GetSearchPriority override
 * returns to the base page.
 */
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using core2;

internal class SecuritiesCategoryListPage: OrderBookPageBase
{
    public ID selectedCategoryPageId;
    SecuritiesCategoryPage[] _securitiesCategoryPages;
    private ID _searchIdentifier;
    public int selectedIndex;
    public SecuritiesCategoryPage[] CategoryPages { get { return _securitiesCategoryPages; } private set { _securitiesCategoryPages = value; } }

    public ID SearchPriority { get { return this._searchIdentifier; } private set { this._searchIdentifier = value; } }
    //-------------------------------------------------------------------------------------------------
    public SecuritiesCategoryListPage(FinInstrumentsPage pPage, IViewPresenter pDetailsHolder, ID pCategoryPageId = null)
        : base(pPage, pDetailsHolder, pCategoryPageId)
    {

    }
    //-------------------------------------------------------------------------------------------------
    public override void Init()
    {
        base.Init();

        this.CreateServiceCall<wsSecuritiesFinancialInstrumentsCompleteIn, wsSecuritiesFinancialInstrumentsCompleteOut>()
                .SetStartAction(smobile.comcore.wsSecuritiesFinancialInstrumentsComplete)
                .SetSuccessHandler(this.OnSecuritiesLoaded)
                .Run();
    }
    public void OnSecuritiesLoaded(wsSecuritiesFinancialInstrumentsCompleteIn pArgs, wsSecuritiesFinancialInstrumentsCompleteOut pResult)
    {
        // The bool BindData returns is ignored; it fills CategoryPages before the target handling
        // below reads pResult.
        BindData(pArgs, pResult);

        switch (Navigation.Target)
        {
            case RedirectionTarget.csdb_fin_instrument_page_in_securities_live:
                SecuritiesCategoryPage _stockMarketPage = pResult.store.FirstOrDefault(page => page.categoryPageId.type == 154m);
                // Stays null when no page has that type.
                selectedCategoryPageId = ((_stockMarketPage == null) ? null : _stockMarketPage.categoryPageId);
                // This must follow the assignment above, because _fnPageFinder compares against
                // selectedCategoryPageId. FindIndex gives -1 when nothing matches.
                selectedIndex = System.Array.FindIndex(pResult.store, _fnPageFinder);
                break;
        }
        SetDataLoaded();
        if (BookId != null)
        {
            VC.OpenOrderDetailsInOrderbook(BookId, false);
        }

        // The switch updates selectedIndex only for the live target; for this target, whatever
        // value the field already holds is passed.
        if (Navigation.Target == RedirectionTarget.instrument_store_listing && ViewController is IDetailVcHost)
        {
            (ViewController as IDetailVcHost).AddDetailVC(selectedIndex);
        }
    }
    //-------------------------------------------------------------------------------------------------
    public override bool BindData(wsRequest pRequest, wsResponse pResponse)
    {
        // pResponse must be the complete-out type, since the result of the as cast is used without
        // a check.
        wsSecuritiesFinancialInstrumentsCompleteOut completeOut = pResponse as wsSecuritiesFinancialInstrumentsCompleteOut;
        CategoryPages = completeOut.store;
        base.FallbackId = completeOut.orderBook;
        // True only when comcore exists and its cache holds portfolios.
        base.RoboPubInstrumentVisible = smobile.comcore != null && smobile.comcore.cache.HasPortfolios();
        return true;
    }
    //-------------------------------------------------------------------------------------------------
    public override void TriggerRepopulation()
    {
        // Unlike Init, this passes no business-error handler and uses Start(1003) instead of Run.
        this.CreateServiceCall<wsSecuritiesFinancialInstrumentsCompleteIn, wsSecuritiesFinancialInstrumentsCompleteOut>()
            .SetStartAction(smobile.comcore.wsSecuritiesFinancialInstrumentsComplete)
            .SetSuccessHandler(RePopulate)
            .SetBusinessErrorsHandler(null)
            .Start(1003);
    }

    //-------------------------------------------------------------------------------------------------
    bool _fnPageFinder(SecuritiesCategoryPage aPage)
    {
        return aPage.categoryPageId == selectedCategoryPageId;
    }

    //-------------------------------------------------------------------------------------------------
    public void SetSearchPriority(ID pQueryIdentifier)
    {
        SearchPriority = pQueryIdentifier;
    }

    protected override ID GetSearchPriority()
    {
        return SearchPriority;
    }

}
