/*
 * Presents the transaction history, search and account details of one product. The constructor
 * stores the product and builds its user actions. Init finds the matching account in the cache and
 * loads the history, which RePopulate merges into HistoryMonths before reloading the view. Text
 * search goes through RunSearch, which builds the query and either runs it for this account or
 * shows the build error. CatchEvent reloads history, updates the balance or the alias in reaction
 * to events, and OnFocus runs any pendingOnFocus action once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

internal abstract partial class TransactionHistoryPageBase : ScreenBase3<ITransactionSearchView>, ITransactionHistoryPresenter, IScreen, IRotatorSectionProvider, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
    public const int DisplayModeOne = 1;
    public const int DisplayModeTwo = 2;
    public const int DisplayModeThree = 3;
    public const int DisplayModeFour = 4;
    
    private core2.Account currentAccount = null;
    public core2.Account CurrentAccount { get { return this.currentAccount; } protected set { this.currentAccount = value; } }
    
    private core2.FinSitDashboardProduct currentProduct = null;
    public core2.FinSitDashboardProduct CurrentProduct { get { return this.currentProduct; } protected set { this.currentProduct = value; } }
    
    private System.Collections.Generic.List<core2.TransactionHistoryMonthData> historyMonths = null;
    public System.Collections.Generic.List<core2.TransactionHistoryMonthData> HistoryMonths { get { return this.historyMonths; } protected set { this.historyMonths = value; } }
    
    private System.DateTime lastRefreshed = System.DateTime.MinValue;
    public System.DateTime LastRefreshed { get { return this.lastRefreshed; } private set { this.lastRefreshed = value; } }
    
    protected System.Action pendingAction;
    protected System.Action pendingOnFocus;
    
    protected TransactionHistoryPageBase(core2.FinSitDashboardProduct prod, IViewPresenter V)
        : base(V)
    {        
        this.CurrentProduct = prod;
                
        // A null product gives no user actions instead of calling the builder.
        core2.UserAction[] actions = this.CurrentProduct == null ? null : UserActionBuilder.Build(this.CurrentProduct, null).ToArray();
        this.UserActions = actions;
    }
    
    public override void Init()
    {
        base.Init();
                
        // Init dereferences CurrentProduct, so it needs a product even though the constructor
        // accepts null.
        this.CurrentAccount = core2.smobile.comcore.cache.GetAccountByID(CurrentProduct.id);
        // The history's first load; its answer reloads the view, built by the time it comes.
        this.RefreshTransactionHistory();
    }
    
    public core2.IFinSitHistorySearchQuery CreateSearchQuery()
    {
        return new TransactionHistorySearchQuery();
    }
    
    public bool RunSearch(core2.IFinSitHistorySearchQuery query)
    {
        // When the query cannot be built, this shows query.error and returns false, and no service
        // call is made.
        bool ok = query.tryBuild();
        if (ok)
        {
            ExecuteTextQuery(query.query);
        }
        else
        {
            View.ShowFeedback(false, query.error, null, false);
        }
        return ok;
    }
    
    private void ExecuteTextQuery(core2.wsTransactionHistorySearchIn query)
    {
        // Sets the account on the caller's query object before sending, so the search always
        // targets this product.
        query.accountID = CurrentProduct.id;
        this.CreateServiceCall<core2.wsTransactionHistorySearchIn, core2.wsTransactionHistorySearchOut>()
        .SetStartAction((sctx, handler) => core2.smobile.comcore.wsTransactionHistorySearch(sctx, query, handler))
        .SetSuccessHandler((request, response) => this.View.PopulateTextsearch(response.transactions, response.tooManyResults))
        .SetBusinessErrorsHandler(null)
        .Run();
    }

    private void RePopulate(core2.wsTransactionHistoryIn request, core2.wsTransactionHistoryOut response)
    {
        HandleTransactionDataResponse(response);
        this.View.ReloadData(AccountOrigin.Automatic);
    }

    private void OnHistoryPageLoaded(core2.wsTransactionHistoryIn request, core2.wsTransactionHistoryOut response)
    {        
        // Once the screen is destroyed, the response is dropped and neither the list nor the view
        // is touched.
        if (Destroyed) { return; }
            
        HandleTransactionDataResponse(response);
            
        // Tells the view which month finished loading, using the values from the request.
        this.View.PopulateLazyLoading(request.year, request.month);
    }
    
    private void HandleTransactionDataResponse(core2.wsTransactionHistoryOut response)
    {
        // The first response becomes the whole list; later responses only fill in months already
        // in it.
        if (this.HistoryMonths == null)
            this.HistoryMonths = response.records.ToList();
        else
        {
            // Example: HistoryMonths holds March and April, and a response carries data for April
            // and May; only April is updated, because May has no existing entry. A month with no
            // transactions leaves its old data in place.
            foreach (core2.TransactionHistoryMonthData month in response.records)
            {
                //If no new data is present, skip this month
                if (month.transactionData == null || month.transactionData.Length == 0) { continue; }
                
                core2.TransactionHistoryMonthData data = this.HistoryMonths.FirstOrDefault(hist => hist.month == month.month && hist.year == month.year);
                if (data == null) { continue; }
                // Replaces the month's transactions rather than appending to them, so a reload of
                // that month overwrites it.
                data.transactionData = month.transactionData;
            }
        }
    }
    
    private void RefreshTransactionHistory()
    {
        this.CreateServiceCall<core2.wsTransactionHistoryIn, core2.wsTransactionHistoryOut>()
        .SetStartAction(new Action<core2.ServiceContext, core2.comcore.comcoreResultHandler<core2.wsTransactionHistoryIn, core2.wsTransactionHistoryOut>>(this.RequestTransactionHistory))
        .SetSuccessHandler(RePopulate)
        .SetBusinessErrorsHandler(null)
        .Start(1003);
    }
    
    /* Get by account */
    public bool LoadAccountInformation()
    {
        // Returns what Start reports; the view is filled later by the success or error handler.
        return this.CreateServiceCall<core2.wsGetAccountInformationIn, core2.wsGetAccountInformationOut>()
        .SetStartAction(new Action<core2.ServiceContext, core2.comcore.comcoreResultHandler<core2.wsGetAccountInformationIn, core2.wsGetAccountInformationOut>>(this.RequestAccountInformation))
        .SetSuccessHandler(this.OnAccountInformationLoaded)
        .SetBusinessErrorsHandler(this.OnAccountInformationFailed)
        .Start(3);
    }
    
    private void OnAccountInformationLoaded(core2.wsGetAccountInformationIn request, core2.wsGetAccountInformationOut response)
    {            
        ITransactionSearchView VC = View;
        // Both handlers skip when the view is gone; a failure is shown as a false flag with no
        // sections.
        if (VC == null)
            return;
        VC.PopulateAccountMetaInformation(true, response.datasections);
    }
    
    private void OnAccountInformationFailed(core2.wsBusinessError[] errors)
    {
        ITransactionSearchView VC = View;
        if (VC == null)
            return;
        VC.PopulateAccountMetaInformation(false, null);
    }
    
    public bool CheckConnection()
    {
        // The body returns on its first pass, so this acts as a single check: with no active
        // session it shows a translated system alert and yields false.
        while (!core2.smobile.eventRouter.IsSessionActive())
        {
            core2.smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(90708), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(90794), core2.Dict.Main), TranslationExtensions.Translate(StringTable.GetString(90756), core2.Dict.Main), null);
            return false;
        }
        return true;
    }
    
    public bool CanShowAccount(core2.ID router)
    {
        return this.InvokeDocument(router, View);
    }
    
    public void OnDataRefreshed()
    {
    }
    
    public void UpdateLastRefreshed(core2.ID profileId, System.DateTime beginDate, bool oldValueStatus, bool newValueStatus)
    {
        // Example: old false and new true stores beginDate; old and new both true resets the value
        // to DateTime.MinValue.
        if (newValueStatus != oldValueStatus)
        {
            this.lastRefreshed = beginDate;
            return;
        }
        this.lastRefreshed = System.DateTime.MinValue;
    }
    
    public override void CatchEvent(core2.Event pE)
    {
        base.CatchEvent(pE);

        // The checks below are independent, so one event may match more than one branch.
        IdFlagEvent flagEvent = pE as IdFlagEvent;
        // Only flag events for the current account trigger a reload; the id is compared with the
        // cached account's id.
        if (flagEvent != null && flagEvent.Id.Equals(CurrentAccount.id)) { this.RefreshTransactionHistory(); }

        if (pE is CancelledEvent)
        {
            // A cancelled event reloads the history with no account check.
            this.RefreshTransactionHistory();
        }

        if (pE is ResumedEvent)
        {
            View.OpenInformationModal();
        }

        IdAmountEvent amountEvent = pE as IdAmountEvent;
        if (amountEvent != null && amountEvent.Id.Equals(CurrentAccount.id))
        {
            View.SoldeChanged(amountEvent.Amount);
        }

        AccountOperationEvent E = pE as AccountOperationEvent;
        if (E != null)
        {
            // The new alias is written onto the product itself before the view is told to redraw
            // it.
            this.CurrentProduct.productName.ProductAlias = E.Text;
            View.AliasChanged();
        }
    }
    
    /* Entering Tile, refreshing on focus of the tile will launch the given action to latest focus */
    public override void OnFocus()
    {
        base.OnFocus();
                
        // Copied and then cleared, so each pending action runs on one focus only.
        Action chain = this.pendingOnFocus;
        if (chain != null)
            chain();
        this.pendingOnFocus = null;
    }
    
    public string GetRotatorSection()
    {
        return "home_myfin";
    }
    
    public void StartPaymentChain()
    {
        // The chain is tagged with the sitfin_redirect source and started without a completion
        // callback.
        core2.smobile.Navigator.BuildPaymentChain(this.CurrentAccount, core2.InvokationSource.sitfin_redirect).InvokeWithCallback(false, null);
    }
    
    #region Pandora boxes
    
    private void RequestTransactionHistory(core2.ServiceContext sctx, core2.comcore.comcoreResultHandler<core2.wsTransactionHistoryIn, core2.wsTransactionHistoryOut> handler)
    {
        // Reads CurrentProduct.id when the request starts, not when the service call was set up.
        core2.smobile.comcore.wsTransactionHistory(sctx, CurrentProduct.id, handler);
    }
    
    private void RequestAccountInformation(core2.ServiceContext sctx, core2.comcore.comcoreResultHandler<core2.wsGetAccountInformationIn, core2.wsGetAccountInformationOut> handler)
    {
        core2.smobile.comcore.wsGetAccountInformation(sctx, CurrentProduct.id, handler);
    }
    #endregion
}
