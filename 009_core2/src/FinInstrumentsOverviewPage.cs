/*
 * Loads the financial instruments overview when the page starts and binds its store categories and
 * order book id to the page. After the first load, the page may open order details for a book id
 * passed in. When the page was reached with the instrument_store_listing target, it redirects
 * straight to the funds dashboard. TriggerRepopulation repeats the same request but hands the
 * result to RePopulate instead of OnOverviewLoaded.
 */
using core2;
using System.Linq;

internal class FinInstrumentsOverviewPage : OrderBookPageBase
{
    private core2.ID storeCategoryId;
    private core2.SecurityCategoryExtended[] categories;
    public SecurityCategoryExtended[] Categories
    {
        get
        {
            return this.categories;
        }
        private set
        {
            this.categories = value;
        }
    }
    public FinInstrumentsOverviewPage(core2.FinInstrumentsPage page, IViewPresenter presenter, core2.ID bookId = null) : base(page, presenter, bookId)
    {
    }
    public override void Init()
    {
        base.Init();
        this.CreateServiceCall<core2.wsSecuritiesFinancialInstrumentsOverviewIn, core2.wsSecuritiesFinancialInstrumentsOverviewOut>().SetStartAction(core2.smobile.comcore.wsSecuritiesFinancialInstrumentsOverview).SetSuccessHandler(new System.Action<core2.wsSecuritiesFinancialInstrumentsOverviewIn, core2.wsSecuritiesFinancialInstrumentsOverviewOut>(this.OnOverviewLoaded)).Run();
    }
    public void OnOverviewLoaded(core2.wsSecuritiesFinancialInstrumentsOverviewIn request, core2.wsSecuritiesFinancialInstrumentsOverviewOut response)
    {
        this.BindData(request, response);
        // The data is bound and the page marked loaded before either follow-up navigation below
        // runs.
        this.SetDataLoaded();
        if (this.BookId != null)
        {
            VC.OpenOrderDetailsInOrderbook(this.BookId, false);
        }
        if (this.Navigation.Target == core2.RedirectionTarget.instrument_store_listing)
        {
            // Picks the first store category whose id type is 154. If none matches,
            // storeCategoryId becomes null and the dashboard is still opened with that null id.
            core2.SecurityCategoryExtended storeCategory = response.store.FirstOrDefault(category => category.categoryId.type == 154m);
            this.storeCategoryId = storeCategory == null ? null : storeCategory.categoryId;
            core2.smobile.Navigator.RedirectToFundsDashboard(new RedirectionState(core2.InvokationSource.outgoing_communication, core2.RedirectionTarget.none, null), this.storeCategoryId, false);
        }
    }
    public override bool BindData(core2.wsRequest pRequest, core2.wsResponse pResponse)
    {
        // pResponse must be the overview output type; any other type makes overview null and the
        // next line throws.
        core2.wsSecuritiesFinancialInstrumentsOverviewOut overview = pResponse as core2.wsSecuritiesFinancialInstrumentsOverviewOut;
        this.Categories = overview.store;
        base.FallbackId = overview.orderBook;
        // Stays false when comcore is not set, instead of reading its cache.
        base.RoboPubInstrumentVisible = core2.smobile.comcore != null && core2.smobile.comcore.cache.HasPortfolios();
        return true;
    }
    public override void TriggerRepopulation()
    {
        // Unlike Init, this passes null as the business errors handler and starts the call through
        // Start with step 1003 rather than Run.
        this.CreateServiceCall<core2.wsSecuritiesFinancialInstrumentsOverviewIn, core2.wsSecuritiesFinancialInstrumentsOverviewOut>().SetStartAction(core2.smobile.comcore.wsSecuritiesFinancialInstrumentsOverview).SetSuccessHandler(new System.Action<core2.wsSecuritiesFinancialInstrumentsOverviewIn, core2.wsSecuritiesFinancialInstrumentsOverviewOut>(this.RePopulate)).SetBusinessErrorsHandler(null).Start(1003);
    }
}
