/*
 * Runs a pension product dashboard. Init registers four user actions, looks up the cached account
 * and fetches the product details with no filters, then marks the data as loaded. Later requests
 * reuse the product key captured in the constructor. ApplyFilters refetches all details with the
 * selected filter ids. LoadDetailsByYear fetches one year's movements using the filters last
 * applied and splices them into the existing details. Account information is fetched on demand,
 * and success or failure is passed to the view. All these callbacks share PensionDetails, so the
 * by-year path needs the initial details to have arrived first.
 */
using System.Collections.Generic;
using System.Linq;
using core2;

internal partial class SPensionDashboardPage : ScreenBase3<ILazyLoadingView>, ISPensionDashboardHost, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    /// <summary>
    /// These match the literal kinds 1, 2 and 3 given to Start below, for by-year movements,
    /// filtered details and account information.
    /// </summary>
    public const int ByYearRequestKind = 1;

    public const int DetailsRequestKind = 2;

    public const int AccountInfoRequestKind = 3;

    public FinSitDashboardProduct FinSitProduct;

    public Account CurrentAccount { get; private set; }

    public string Title { get; private set; }

    public BankInfo BankInfos { get; private set; }

    public SPensionDetails PensionDetails;

    /// <summary>
    /// Taken once from the product id. It is null when the product has no id, and it is sent as it
    /// is to every details request.
    /// </summary>
    private string productKey;

    public Dictionary<string, List<FilterItem>> filtersByGroup;

    /// <summary>
    /// Holds only the selected items of the last filter list applied, or null after ApplyFilters
    /// received null. LoadDetailsByYear reads it so that year requests use the same filters.
    /// </summary>
    public FilterItem[] selectedFilters;

    public SPensionDashboardPage(IViewPresenter prFrame, FinSitDashboardProduct product) : base(prFrame)
    {
        FinSitProduct = product;
        Title = FinSitProduct.GetName();
        productKey = FinSitProduct.id?.key;
        BankInfos = FinSitProduct.bankInfos;
    }

    public override void Init()
    {
        base.Init();
        UserAction[] array = new UserAction[4]
        {
            new UserAction(SPensionPresentation.DashboardUserActionChangeAlias, SImages.Edit, UserActionAlias),
            new UserAction(SPensionPresentation.DashboardUserActionChangeDom, SImages.RefreshBalance, UserActionChangeDom),
            new UserAction(SPensionPresentation.DashboardUserActionInformation, SImages.InfoRed, UserActionInfo),
            new UserAction(SPensionPresentation.DashboardUserActionPayment, SImages.Plus, UserActionPayment)
        };
        UserActions = array;
        // The account is looked up only when the product has an id. Otherwise CurrentAccount stays
        // null.
        if ((FinSitProduct.id == null == false ? 1 : 0) != 0)
        {
            CurrentAccount = smobile.comcore.cache.GetAccountByID(FinSitProduct.id);
        }

        // The first load runs at once with an empty filter array and registers no business error
        // handler.
        CreateServiceCall<wsSPensionGetDetailsIn, wsSPensionGetDetailsOut>().SetStartAction(WSFetchPensionDetails).SetSuccessHandler(FetchPensionDetailsCallBack)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    public bool ApplyFilters(FilterItem[] prFilters)
    {
        // Cleared first so that a null argument drops the previous selection instead of keeping
        // it.
        selectedFilters = null;
        if ((prFilters == null ? 1 : 0) == 0)
        {
            // For example, three items with only the second selected give a one-item selection,
            // and filters then holds that item's Id. A null argument sends null filters rather
            // than an empty array.
            selectedFilters = prFilters.ToList().FindAll((FilterItem i) => i.IsSelected).ToArray();
        }

        string[] filters = selectedFilters?.Select((FilterItem x) => x.Id).ToArray();
        // Returns Start's result for kind 2. On success the whole details object is replaced and
        // the view redraws the filtered data, without calling SetDataLoaded again.
        return CreateServiceCall<wsSPensionGetDetailsIn, wsSPensionGetDetailsOut>().SetStartAction((ServiceContext sc, comcore.comcoreResultHandler<wsSPensionGetDetailsIn, wsSPensionGetDetailsOut> sr) => smobile.comcore.wsSPensionGetDetails(sc, productKey, filters, sr)).SetSuccessHandler(UpdatePensionDetailsCallBack)
            .SetBusinessErrorsHandler(null)
            .Start(2);
    }

    private void FetchPensionDetailsCallBack(wsSPensionGetDetailsIn i, wsSPensionGetDetailsOut o)
    {
        PensionDetails = o.Details;
        SetDataLoaded();
    }

    /// <summary>
    /// The year's movements replace that year's entry in the details, then the view redraws it.
    /// </summary>
    private void UpdatePensionDetailsByYearCallBack(wsSPensionGetDetailsByYearIn i, wsSPensionGetDetailsByYearOut o)
    {
        // Matches on the request's year. If no entry has that year, the reply is dropped, but the
        // view is still asked to redraw that year.
        int index = System.Array.FindIndex(PensionDetails.TransactionsByYear, t => t.Year == i.Year);
        if (index >= 0)
        {
            PensionDetails.TransactionsByYear[index] = o.TransactionsByYear;
        }
        View.PopulateLazyLoading(i.Year);
    }

    private void UpdatePensionDetailsCallBack(wsSPensionGetDetailsIn i, wsSPensionGetDetailsOut o)
    {
        PensionDetails = o.Details;
        View.PopulateFilteredData();
    }

    public bool ValidateConnection()
    {
        // Returns true when no session is active. Otherwise it shows a system alert and returns
        // false.
        if (!smobile.eventRouter.IsSessionActive())
        {
            return true;
        }

        // The title, message and button texts are string-table entries translated with the main
        // dictionary.
        smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(88905), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(88927), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(89017), Dict.Main), null);
        return false;
    }

    public void LoadDetailsByYear(int prYear)
    {
        // The current selection is captured when the call is made, so a year fetched after
        // ApplyFilters uses the same filter ids, or null if none were applied.
        FilterItem[] filter = selectedFilters;
        string[] filters = filter?.Select((FilterItem x) => x.Id).ToArray();
        CreateServiceCall<wsSPensionGetDetailsByYearIn, wsSPensionGetDetailsByYearOut>().SetStartAction((ServiceContext sc, comcore.comcoreResultHandler<wsSPensionGetDetailsByYearIn, wsSPensionGetDetailsByYearOut> sr) => smobile.comcore.wsSPensionGetDetailsByYear(sc, productKey, prYear, filters, sr)).SetSuccessHandler(UpdatePensionDetailsByYearCallBack)
            .SetBusinessErrorsHandler(null)
            .Start(1);
    }

    public bool LoadAccountInformation()
    {
        // Uses kind 3. Success passes the data sections to the view flagged true, and a business
        // error passes false with no data. Both callbacks skip a null view.
        return CreateServiceCall<wsGetAccountInformationIn, wsGetAccountInformationOut>().SetStartAction(WSFetchAccountInformation).SetSuccessHandler(FetchAccountInformationCallBack)
            .SetBusinessErrorsHandler(FetchAccountInformationErrCallback)
            .Start(3);
    }

    private void FetchAccountInformationCallBack(wsGetAccountInformationIn prIn, wsGetAccountInformationOut prOut)
    {
        ILazyLoadingView vC = View;
        if (vC != null)
        {
            vC.PopulateAccountMetaInformation(true, prOut.datasections);
        }
    }

    private void FetchAccountInformationErrCallback(wsBusinessError[] err)
    {
        ILazyLoadingView vC = View;
        if (vC != null)
        {
            vC.PopulateAccountMetaInformation(false, null);
        }
    }

    private void UserActionAlias()
    {
        smobile.Navigator.OpenFinSitAccountAlias(FinSitProduct);
    }

    private void UserActionInfo()
    {
        View.OpenInformationModal();
    }

    private void UserActionPayment()
    {
        smobile.Navigator.BuildPaymentChain(CurrentAccount, InvokationSource.spension).InvokeWithCallback(false, null);
    }

    private void UserActionChangeDom()
    {
        // Does nothing until the details have loaded. The contract editor opens only when the
        // details allow updates, and otherwise a fixed message is shown.
        if (PensionDetails == null)
        {
            return;
        }

        if (PensionDetails.IsUpdateAllowed)
        {
            smobile.Navigator.OpenSPensionContractEdit(productKey, FinSitProduct.productNumberLabel);
            return;
        }

        View.ShowFeedback(false, SPensionPresentation.UpdateNotAllowedMsg, null, false);
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSPensionDirectDebitEditor, base.Navigation.Source, null);
    }

    public string GetRotatorSection()
    {
        return StringTable.GetString(88967);
    }

    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);
        if (pE is AccountOperationEvent accountOperationEvent)
        {
            // The event text becomes the cached account's alias and the page title in one chained
            // assignment.
            Title = (CurrentAccount.accountAlias = accountOperationEvent.Text);
        }
    }

    private void WSFetchPensionDetails(ServiceContext prSC, comcore.comcoreResultHandler<wsSPensionGetDetailsIn, wsSPensionGetDetailsOut> prSR)
    {
        // An empty array rather than null, so the first request explicitly carries no filters.
        smobile.comcore.wsSPensionGetDetails(prSC, productKey, new string[0], prSR);
    }

    private void WSFetchAccountInformation(ServiceContext prSC, comcore.comcoreResultHandler<wsGetAccountInformationIn, wsGetAccountInformationOut> prSR)
    {
        // Sends the product id object itself rather than the extracted key.
        smobile.comcore.wsGetAccountInformation(prSC, FinSitProduct.id, prSR);
    }
}
