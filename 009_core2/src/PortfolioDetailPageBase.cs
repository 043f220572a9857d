/*
 * Acts as the shared presenter for the portfolio detail screens of one dashboard product. Init
 * requests the portfolio for Product.id and passes the result to BindData before marking the data
 * as loaded. RefreshPortfolio repeats the request with the refresh flag set and sends the result
 * to RePopulate. LoadAccountInformation fetches extra account sections and pushes them, or a
 * failure, into the view. PendingAction links events to focus: order-book events and OpenOrderBook
 * set it, and OnFocus runs whatever is pending when the screen regains focus.
 */
using core2;
using System;
using System.Linq;

internal abstract class PortfolioDetailPageBase : DataScreenBase<IAccountInfoView, core2.wsGetPortfolioIn, core2.wsGetPortfolioOut>, IPortfolioDetailPresenter, IScreen, IRotatorSectionProvider, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
    /// <summary>
    /// Has the same value as the request code that LoadAccountInformation passes to Start.
    /// </summary>
    public const int ServiceRequestCode = 4;
    public core2.Account Account;
    public core2.wsGetPortfolioOut PortfolioData;
    /// <summary>
    /// Set by order-book events and by OpenOrderBook, cleared only by RefreshAfterOrderBook, and
    /// run by OnFocus.
    /// </summary>
    private Action mPendingAction;
    private core2.FinSitDashboardProduct mProduct;
    protected Action PendingAction
    {
        get
        {
            return mPendingAction;
        }
        private set
        {
            mPendingAction = value;
        }
    }

    public core2.FinSitDashboardProduct Product
    {
        get
        {
            return mProduct;
        }
        private set
        {
            mProduct = value;
        }
    }

    protected PortfolioDetailPageBase(core2.FinSitDashboardProduct aProduct, IViewPresenter aView) : base(aView)
    {
        Product = aProduct;
        PortfolioData = null;
        // With no product, UserActions is null rather than an empty array.
        UserActions = ((aProduct == null) ? null : UserActionBuilder.Build(aProduct, null).ToArray());
    }

    public override void Init()
    {
        base.Init();
        CreateServiceCall<core2.wsGetPortfolioIn, core2.wsGetPortfolioOut>().SetStartAction(new Action<core2.ServiceContext, core2.comcore.comcoreResultHandler<core2.wsGetPortfolioIn, core2.wsGetPortfolioOut>>(RequestPortfolio)).SetSuccessHandler(OnPortfolioLoaded).SetBusinessErrorsHandler(null).Run();
    }

    public void OnPortfolioLoaded(core2.wsGetPortfolioIn aRequest, core2.wsGetPortfolioOut aResponse)
    {
        // BindData runs before SetDataLoaded, so the bound data is already in place when loading
        // is reported.
        BindData(aRequest, aResponse);
        SetDataLoaded();
    }

    public void RefreshPortfolio()
    {
        // Unlike Init, this call uses Start with a request code instead of Run, and sends the
        // result to RePopulate rather than BindData.
        CreateServiceCall<core2.wsGetPortfolioIn, core2.wsGetPortfolioOut>().SetStartAction(new Action<core2.ServiceContext, core2.comcore.comcoreResultHandler<core2.wsGetPortfolioIn, core2.wsGetPortfolioOut>>(RequestPortfolioRefresh)).SetSuccessHandler(RePopulate).SetBusinessErrorsHandler(null).Start(1003);
    }

    public bool LoadAccountInformation()
    {
        // Returns whatever Start returns. The view gets the sections on success, or a failed
        // population with no sections on business errors.
        return CreateServiceCall<core2.wsGetAccountInformationIn, core2.wsGetAccountInformationOut>().SetStartAction(new Action<core2.ServiceContext, core2.comcore.comcoreResultHandler<core2.wsGetAccountInformationIn, core2.wsGetAccountInformationOut>>(RequestAccountInformation)).SetSuccessHandler(OnAccountInformationLoaded).SetBusinessErrorsHandler(OnAccountInformationFailed).Start(4);
    }

    private void OnAccountInformationLoaded(core2.wsGetAccountInformationIn aRequest, core2.wsGetAccountInformationOut aResponse)
    {
        IAccountInfoView lView = VC;
        // If VC is null when the response arrives, the result is dropped.
        if (lView == null)
        {
            return;
        }
        lView.PopulateAccountMetaInformation(true, aResponse.datasections);
    }

    private void OnAccountInformationFailed(core2.wsBusinessError[] aErrors)
    {
        IAccountInfoView lView = VC;
        if (lView == null)
        {
            return;
        }
        lView.PopulateAccountMetaInformation(false, null);
    }

    private void OpenOrderBook()
    {
        smobile.Navigator.OpenFinancialInstruments(FinInstrumentsPage.ORDER_BOOK, null);
        // Set after navigating, so when this screen regains focus OnFocus refreshes the view
        // instead of opening the order book again.
        PendingAction = RefreshAfterOrderBook;
    }

    private void RefreshAfterOrderBook()
    {
        VC.StartRefresh();
        // Clearing the action makes the refresh happen once; later focus events do nothing until
        // another event sets a new action.
        PendingAction = null;
    }

    public override void CatchEvent(core2.Event pE)
    {
        base.CatchEvent(pE);
        {
            OrderBookEntriesEvent lEntries = pE as OrderBookEntriesEvent;
            // When Flag is set, the next focus only refreshes. Otherwise the next focus opens the
            // order book and queues the refresh for the focus after that.
            if (lEntries != null)
            {
                if (lEntries.Flag)
                {
                    PendingAction = RefreshAfterOrderBook;
                }
                else
                {
                    PendingAction = OpenOrderBook;
                }
            }
        }
        if (pE is AccountOperationEvent)
        {
            // The alias is written before the view is told, so AliasChanged can read the new
            // value.
            Product.productName.ProductAlias = ((AccountOperationEvent)pE).Text;
            VC.AliasChanged();
        }
        if (pE is ResumedEvent)
        {
            IAccountInfoView lView = VC;
            if (lView == null)
            {
                return;
            }
            lView.OpenInformationModal();
        }
    }

    public override void OnFocus()
    {
        base.OnFocus();
        Action lAction;
        // The action is copied to a local first, so it still runs once even though both order-book
        // actions replace PendingAction.
        if ((lAction = PendingAction) == null)
        {
            return;
        }
        lAction();
    }

    /// <summary>
    /// The heatmap legend uses its minimum title while some positions have no performance.
    /// </summary>
    public bool UsesMinimumTitle()
    {
        return PortfolioData != null && PortfolioData.isPerformanceUnavailableForSomePositions;
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(15535);
    }

    protected override void CreateNavigationEvent()
    {
        // Nothing is logged when Product or its id is null; otherwise the id's type is mapped to a
        // category that is sent with the event.
        core2.ID id = Product?.id;
        if (id != null)
        {
            string category = core2.Account.TypeToTechCategory(id.getType());
            smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePortfolio, base.Navigation.Source, category);
        }
    }

    private void RequestPortfolio(core2.ServiceContext aContext, core2.comcore.comcoreResultHandler<core2.wsGetPortfolioIn, core2.wsGetPortfolioOut> aHandler)
    {
        // The last argument is false here and true in RequestPortfolioRefresh; it is the only
        // difference between the initial request and a refresh.
        core2.smobile.comcore.wsGetPortfolio(aContext, Product.id, aHandler, false);
    }

    private void RequestPortfolioRefresh(core2.ServiceContext aContext, core2.comcore.comcoreResultHandler<core2.wsGetPortfolioIn, core2.wsGetPortfolioOut> aHandler)
    {
        core2.smobile.comcore.wsGetPortfolio(aContext, Product.id, aHandler, true);
    }

    private void RequestAccountInformation(core2.ServiceContext aContext, core2.comcore.comcoreResultHandler<core2.wsGetAccountInformationIn, core2.wsGetAccountInformationOut> aHandler)
    {
        core2.smobile.comcore.wsGetAccountInformation(aContext, Product.id, aHandler);
    }
}
