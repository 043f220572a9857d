/*
 * Shows one category's income or expense transactions by month, fetched from the PFM service. Init
 * starts a service call whose start action requests only the constructor month; its success
 * handler stores the returned months in CategorisedTransactions and marks the data loaded.
 * ReloadTransactions can request that month plus a chosen one and hands the reply to RePopulate.
 * ApplyExclusion sends a transaction's exclusion choice, and on reply OnExclusionHandled writes it
 * into the already loaded months in place. UpdateMonth swaps in a fresh entry for one month,
 * matched by year and month. Every service call here passes null as its business-errors handler.
 */
using System;
using System.Collections.Generic;

partial class CategoryTransactionsScreen: DataScreenBase<IPfmCategoryView, core2.wsPFMGetIncomesAndExpensesTransactionsIn, core2.wsPFMGetIncomesAndExpensesTransactionsOut>, ICategoryTransactionsModel, IScreen, IRotatorSectionProvider, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC {
    public const int FirstKind = 1;
    public const int SecondKind = 2;
    public const int ThirdKind = 3;

    private core2.PFMCategorisedTransactionsForMonth[] _categorisedTransactions;

    private core2.PFMCategoryEnum[] _categories;

    private bool _isExpense;

    private System.Action _returnAction;

    private System.Action _defaultReturnAction;

    /// <summary>
    /// Together with _exclude this is the pending exclusion request: ApplyExclusion sends both, and
    /// OnExclusionHandled clears the ID once the reply arrives.
    /// </summary>
    private core2.ID _excludedTransactionId;

    private bool _exclude;

    /// <summary>
    /// This and _month are fixed at construction and go into every transactions request made by
    /// this screen.
    /// </summary>
    private readonly bool _includeCurrentMonth;

    private readonly System.DateTime _month;

    /// <summary>
    /// Holds DateTime.MinValue until set, which ReloadTransactions reads as no month chosen.
    /// </summary>
    private System.DateTime _selectedMonth;

    private bool _showOnboarding;

    public core2.PFMCategorisedTransactionsForMonth[] CategorisedTransactions {
        get {
            return _categorisedTransactions;
        }
        private set {
            _categorisedTransactions = value;
        }
    }

    public core2.PFMCategoryEnum[] Categories {
        get {
            return _categories;
        }
        private set {
            _categories = value;
        }
    }

    public bool IsExpense {
        get {
            return _isExpense;
        }
        private set {
            _isExpense = value;
        }
    }

    public DateTime SelectedMonth {
        get {
            return _selectedMonth;
        }
        private set {
            _selectedMonth = value;
        }
    }

    public bool ShowOnboarding
    {
        get
        {
            return _showOnboarding;
        }
        private set
        {
            _showOnboarding = value;
        }
    }

    /// <summary>
    /// Starts with a single category; IsExpense is true when that category counts as an expense.
    /// </summary>
    public CategoryTransactionsScreen (IViewPresenter pPresenter, core2.PFMCategoryEnum pArg, System.DateTime pDate, bool pIncludeCurrentMonth):base (pPresenter)
        {
            Categories = new core2.PFMCategoryEnum[] { pArg };
            IsExpense = PfmCategoryExtensions.IsExpense (pArg);
            _month = pDate;
            _includeCurrentMonth = pIncludeCurrentMonth;

            // Read once, here. OnTransactionsLoaded later records onboarding as shown in the
            // cache, but this instance keeps ShowOnboarding true.
            ShowOnboarding = !core2.smobile.comcore.cache.MiaOnBoardingDone;
        }

    public override void Init ()
    {
        base.Init ();
        // FetchTransactions is the start action and OnTransactionsLoaded the success handler. This
        // chain ends with Run, while the other calls in this class end with Start.
        CreateServiceCall<core2.wsPFMGetIncomesAndExpensesTransactionsIn, core2.wsPFMGetIncomesAndExpensesTransactionsOut> ().SetStartAction ((core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsPFMGetIncomesAndExpensesTransactionsIn, core2.wsPFMGetIncomesAndExpensesTransactionsOut> pCallback) => this.FetchTransactions (pContext, pCallback)).SetSuccessHandler ((core2.wsPFMGetIncomesAndExpensesTransactionsIn request, core2.wsPFMGetIncomesAndExpensesTransactionsOut result) => this.OnTransactionsLoaded (request, result)).SetBusinessErrorsHandler (null).Run ();
    }

    /// <summary>
    /// Stores the months from the reply, marks data loaded, then, if onboarding was pending,
    /// records it as shown in the shared cache.
    /// </summary>
    private void OnTransactionsLoaded (core2.wsPFMGetIncomesAndExpensesTransactionsIn request, core2.wsPFMGetIncomesAndExpensesTransactionsOut result)
    {
        core2.PFMCategorisedTransactionsForMonth[] categorisedTransactionsForMonth = result.categorisedTransactionsForMonth;
        CategorisedTransactions = categorisedTransactionsForMonth;
        SetDataLoaded ();
        if (ShowOnboarding)
        {
            core2.smobile.comcore.cache.MiaOnBoardingShown ();
        }
    }

    public void RunReturnAction ()
    {
        // An explicit return action takes priority over the default one. When both are null,
        // nothing happens.
        System.Action returnAction = _returnAction;
        if (returnAction != null)
        {
            returnAction ();
            return;
        }
        System.Action action = _defaultReturnAction;
        if (action == null)
        {
            return;
        }
        action ();
    }

    /// <summary>
    /// Requests the original month, plus the month the user moved to when it differs. For example,
    /// with _month as March and SelectedMonth as May, dates is March then May; if SelectedMonth is
    /// unset (MinValue) or equals _month, only March is sent.
    /// </summary>
    private void ReloadTransactions ()
    {
        System.Collections.Generic.List<System.DateTime> date;
        if (SelectedMonth != System.DateTime.MinValue)
        {
            if (SelectedMonth != _month)
            {
                date = new System.Collections.Generic.List<System.DateTime> () { _month, SelectedMonth };
            }
            else
            {
                date = new System.Collections.Generic.List<System.DateTime> () { _month };
            }
        }
        else
        {
            date = new System.Collections.Generic.List<System.DateTime> () { _month };
        }
        // The list is turned into an array before the call is built, and the start lambda captures
        // that array together with Categories and _includeCurrentMonth.
        System.DateTime[] dates = date.ToArray ();
        (CreateServiceCall<core2.wsPFMGetIncomesAndExpensesTransactionsIn, core2.wsPFMGetIncomesAndExpensesTransactionsOut> ()).SetStartAction ((core2.ServiceContext pContext1, core2.comcore.comcoreResultHandler<core2.wsPFMGetIncomesAndExpensesTransactionsIn, core2.wsPFMGetIncomesAndExpensesTransactionsOut> pCallback1) => core2.smobile.comcore.wsPFMGetIncomesAndExpensesTransactions (pContext1, dates, Categories, _includeCurrentMonth, pCallback1)).SetSuccessHandler (RePopulate).SetBusinessErrorsHandler (null).Start (1003);
    }

    public override bool BindData (core2.wsPFMGetIncomesAndExpensesTransactionsIn pRequest, core2.wsPFMGetIncomesAndExpensesTransactionsOut pResponse)
    {
        // Clearing the default action means RunReturnAction afterwards runs only _returnAction, if
        // one is set. The method always reports true.
        this._defaultReturnAction = null;
        this.CategorisedTransactions = pResponse.categorisedTransactionsForMonth;

        return true;
    }

    private void ShowBusinessError (core2.wsBusinessError[] pBusinessError)
    {
        VC.ShowFeedback (false, GetErrorMessage (pBusinessError), null, false);
    }

    /// <summary>
    /// Uses the clientMsg of the first error only. When the array is null or empty, the first entry
    /// is null, or its message is empty, a translated string-table message is used instead.
    /// </summary>
    private string GetErrorMessage (core2.wsBusinessError[] pBusinessError)
    {
        string msg = null;

        if (pBusinessError != null)
        {
            if (pBusinessError.Length != 0)
            {
                core2.wsBusinessError businessError = pBusinessError[0];
                msg = ((businessError != null) ? businessError.clientMsg : null);
            }
        }
        if (String.IsNullOrEmpty (msg))
        {
            msg = TranslationExtensions.Translate (StringTable.GetString (64293), core2.Dict.Main);
        }

        return msg;
    }

    private void ApplyExclusion ()
    {
        // With no pending transaction ID, no request is sent.
        if (_excludedTransactionId == null)
        {
            return;
        }
        (CreateServiceCall<core2.wsPFMHandleExclusionForTransactionIn, core2.wsPFMHandleExclusionForTransactionOut> ()).SetStartAction ((core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsPFMHandleExclusionForTransactionIn, core2.wsPFMHandleExclusionForTransactionOut> pCallback) => core2.smobile.comcore.wsPFMHandleExclusionForTransaction (pContext, _excludedTransactionId, _exclude, pCallback)).SetSuccessHandler (OnExclusionHandled).SetBusinessErrorsHandler (null).Start (3);
    }

    /// <summary>
    /// The echoed exclusion is applied to the transaction in the loaded months, and the choice is
    /// cleared.
    /// </summary>
    private void OnExclusionHandled (core2.wsPFMHandleExclusionForTransactionIn request, core2.wsPFMHandleExclusionForTransactionOut result)
    {
        // Null arrays at either level are treated as empty, so a reply that arrives before any
        // months are loaded changes nothing.
        foreach (core2.PFMCategorisedTransactionsForMonth month in CategorisedTransactions ?? new core2.PFMCategorisedTransactionsForMonth[0])
        {
            foreach (core2.PFMCategorisedTransaction transaction in month.transactions ?? new core2.PFMCategorisedTransaction[0])
            {
                // Matches by ID equality and takes the flag from the request's isExcluded, which
                // is the value that was sent, rather than from the result.
                if (transaction.id != null && transaction.id.Equals (_excludedTransactionId))
                    transaction.isExcludedFromPFM = request.isExcluded;
            }
        }
        // After this, ApplyExclusion does nothing until a new ID is set.
        _excludedTransactionId = null;
    }

    /// <summary>
    /// The loaded entry of the given month is replaced by the one in the result.
    /// </summary>
    private void UpdateMonth (core2.PFMCategorisedTransactionsForMonth[] months, System.DateTime month)
    {
        // Both lookups compare only year and month, so the day part of month is ignored; any day
        // in a given month matches that month's entry.
        core2.PFMCategorisedTransactionsForMonth loaded = Array.Find (months ?? new core2.PFMCategorisedTransactionsForMonth[0], m => m.yearMonth.Year == month.Year && m.yearMonth.Month == month.Month);
        int index = Array.FindIndex (CategorisedTransactions ?? new core2.PFMCategorisedTransactionsForMonth[0], m => m.yearMonth.Year == month.Year && m.yearMonth.Month == month.Month);
        // If the month is missing from either the reply or the loaded data, nothing changes.
        // Otherwise the slot is overwritten inside the existing array, which is the same array
        // CategorisedTransactions returns.
        if (loaded != null && index >= 0)
            CategorisedTransactions[index] = loaded;
    }

    private void ExclusionForTransactionPerformed (core2.wsPFMGetIncomesAndExpensesTransactionsIn request, core2.wsPFMGetIncomesAndExpensesTransactionsOut result)
    {
        // Once the screen is destroyed the reply is dropped, so neither the data nor the view is
        // touched.
        if (Destroyed)
        {
            return;
        }
        // Only the first requested month is updated and repopulated, even when the request listed
        // more.
        UpdateMonth (result.categorisedTransactionsForMonth, request.months[0]);
        VC.PopulateTransactionsLazyLoading (request.months[0]);
    }
    public core2.TransactionInformationRequest BuildTransactionRequest (int pActionIndex, core2.TransactionInformation pTransaction)
    {
        string requestType = null;
        // Action indexes 0, 1 and 2 each pick a string-table entry. Any other index leaves
        // requestType null, and the ID is still built from it.
        switch (pActionIndex)
        {
            case 0:
                {
                    requestType = StringTable.GetString (64315);
                    break;
                }
            case 1:
                {
                    requestType = StringTable.GetString (64316);
                    break;
                }
            case 2:
                {
                    requestType = StringTable.GetString (64263);
                    break;
                }
        }

        return (new core2.TransactionInformationRequest ()
        {
            transaction = pTransaction,
            requestType = new core2.ID (requestType, 150)
        });
    }

    internal bool EnsureSessionActive ()
    {
        // With no active session, a translated system alert is shown and false is returned, so
        // callers should stop the action.
        if (!core2.smobile.eventRouter.IsSessionActive ())
        {
            core2.smobile.ApiUrls.SystemAlert (TranslationExtensions.Translate (StringTable.GetString (64265), core2.Dict.Main), TranslationExtensions.Translate (StringTable.GetString (64287), core2.Dict.Main), TranslationExtensions.Translate (StringTable.GetString (64377), core2.Dict.Main), null);

            return false;
        }

        return true;
    }

    public string GetRotatorSection ()
    {
        return StringTable.GetString (64327);
    }

    public bool BeginNavigation (core2.ID pTransactionID)
    {
        // Passes the transaction ID and the view to InvokeDocument and returns its result.
        return this.InvokeDocument (pTransactionID, VC);
    }

    protected override void CreateNavigationEvent ()
    {
        // Logs the category-details navigation event with this screen's navigation source.
        core2.smobile.NavigationDispatcher.LogNavigationBySource (core2.NavigationEvent.invokeCategoryDetails, base.Navigation.Source, null);
    }

    private void FetchTransactions (core2.ServiceContext pContext, core2.comcore.comcoreResultHandler<core2.wsPFMGetIncomesAndExpensesTransactionsIn, core2.wsPFMGetIncomesAndExpensesTransactionsOut> pCallback)
    {
        // The first load asks only for the constructor month; only ReloadTransactions may add
        // SelectedMonth.
        core2.smobile.comcore.wsPFMGetIncomesAndExpensesTransactions (pContext, new System.DateTime[] { _month }, Categories, _includeCurrentMonth, pCallback);
    }
}
