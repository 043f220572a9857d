/*
 * Loads a personal finance incomes and expenses screen from a service and keeps per-month
 * categories, categorised transactions and a comparison for the view. Init starts the first call,
 * and its success path runs BindData, which copies the response arrays into lists, and then
 * SetDataLoaded. Later per-month results go through OnCategoriesLoaded and OnTransactionsLoaded,
 * which overwrite that month's entries and ask VC to repopulate it. Date events store the month
 * and queue ReloadSelectedMonth in notAtAll, which OnFocus runs. Exclusion requests and category
 * updates also lead back to reloading or redating the selected month.
 */
using core2;
using static core2.comcore;
using System;
using System.Collections.Generic;
using System.Text;

internal partial class IncomesExpensesPage : DataScreenBase<IPfmFilterView, wsPFMGetIncomesAndExpensesIn, wsPFMGetIncomesAndExpensesOut>, IPfmIncomesExpensesPresenter, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	public const int ModeCategories = 1;
	public const int ModeTransactions = 2;
	public const int ModeComparison = 3;
	public const int ModeExpenses = 10;
	public const int ModeIncomes = 11;
	private List<PFMCategoriesForMonth> categoriesForMonths;
	private List<PFMCategorisedTransactionsForMonth> transactionsForMonths;
	private PFMComparison incomesAndExpensesComparison;
	public PFMComparisonFilter comparisonFilter;
	/// <summary>
	/// Holds one of the Mode constants; OnFocus sets ModeCategories when navigation targets the
	/// categories page.
	/// </summary>
	public int ActiveMode;
	/// <summary>
	/// HandleExclusion does nothing while this is null; it is sent to the exclusion service
	/// together with exclusionSign.
	/// </summary>
	private ID exclusionMode;
	private bool exclusionSign;
	private bool pendingRefresh;
	/// <summary>
	/// RunPendingAction runs this in preference to notAtAll, and then notAtAll is skipped.
	/// </summary>
	private Action notVisibleYet;
	/// <summary>
	/// Set to ReloadSelectedMonth by CatchEvent and never cleared here, so every later OnFocus
	/// reloads again.
	/// </summary>
	private Action notAtAll;
	private DateTime startDate;
	private DateTime endDate;
	private bool financialYearGrid;
	/// <summary>
	/// The single month sent by LoadSelectedMonth; exposed as SelectedMonth.
	/// </summary>
	private DateTime loadingDate;
	private bool showOnBoarding;
	public List<PFMCategoriesForMonth> CategoriesByMonth
	{
		get { return categoriesForMonths; }
		private set { categoriesForMonths = value; }
	}
	public List<PFMCategorisedTransactionsForMonth> TransactionsByMonth
	{
		get { return transactionsForMonths; }
		private set { transactionsForMonths = value; }
	}
	public PFMComparison Comparison
	{
		get { return incomesAndExpensesComparison; }
		private set { incomesAndExpensesComparison = value; }
	}
	public bool ShowExpensesComparison
	{
		// Reads false whenever there is no filter.
		get { return comparisonFilter != null && comparisonFilter.showExpensesComparison; }
		set {
			// Without a filter the assignment is silently dropped.
			if (comparisonFilter != null)
				comparisonFilter.showExpensesComparison = value;
		}
	}
	public DateTime SelectedMonth
	{
		get { return loadingDate; }
		private set { loadingDate = value; }
	}
	public bool OnBoardingPending
	{
		get { return showOnBoarding; }
		private set { showOnBoarding = value; }
	}
	public IncomesExpensesPage(IViewPresenter presenter) : base(presenter)
	{
		loadingDate = DateTime.MinValue;
    	// Onboarding stays pending until the cached onboarding flag is set.
    	this.OnBoardingPending = !core2.smobile.comcore.cache.MiaOnBoardingDone;
	}
	/// <summary>
	/// loadingDate is left at default(DateTime), which equals DateTime.MinValue, so both
	/// constructors start from the same month.
	/// </summary>
	public IncomesExpensesPage(DateTime periodStart, DateTime periodEnd, bool yearGrid, IViewPresenter presenter) : base(presenter)
	{
		this.OnBoardingPending = !core2.smobile.comcore.cache.MiaOnBoardingDone;
		startDate = periodStart;
		endDate = periodEnd;
		financialYearGrid = yearGrid;
	}
	public override void Init()
	{
		base.Init();
		// The initial load passes null for the months, while LoadSelectedMonth passes a
		// one-element array.
		this.CreateServiceCall<wsPFMGetIncomesAndExpensesIn, wsPFMGetIncomesAndExpensesOut>()
		.SetStartAction((a, b) => core2.smobile.comcore.wsPFMGetIncomesAndExpenses(a, null, b))
		.SetSuccessHandler((a, b) => this.OnIncomesAndExpensesLoaded(a, b))
		.SetBusinessErrorsHandler(null)
		.Run();
	}
	public override bool BindData(wsPFMGetIncomesAndExpensesIn pRequest, wsPFMGetIncomesAndExpensesOut pResponse)
	{
		// Arrays are copied into new lists so the lazy loaders can overwrite entries by index; a
		// null array stays null, so the first lazy result creates the list.
		CategoriesByMonth = pResponse.categoriesForMonths == null ? null : new List<PFMCategoriesForMonth>(pResponse.categoriesForMonths);
		TransactionsByMonth = pResponse.categorisedTransactionsForMonths == null ? null : new List<PFMCategorisedTransactionsForMonth>(pResponse.categorisedTransactionsForMonths);
		Comparison = pResponse.comparison;
		return true;
	}

	void OnIncomesAndExpensesLoaded(wsPFMGetIncomesAndExpensesIn pRequest, wsPFMGetIncomesAndExpensesOut pResponse)
	{
		// Data is bound before SetDataLoaded so anything reacting to the loaded state sees the new
		// lists.
		BindData(pRequest, pResponse);
		SetDataLoaded();
	}

	/// <summary>
	/// As for the categories: the first load creates the list, later loads overwrite the entries of
	/// the month.
	/// </summary>
	void ReplaceTransactionsForMonth(PFMCategorisedTransactionsForMonth[] transactions, DateTime month)
	{
		// With no list yet, the whole response array becomes the list, not just the requested
		// month.
		if (TransactionsByMonth == null)
		{
			TransactionsByMonth = new List<PFMCategorisedTransactionsForMonth>(transactions);
			return;
		}
		// Array.Find yields null when the response lacks the month, and that null is then written
		// into every matching slot.
		PFMCategorisedTransactionsForMonth loaded = Array.Find(transactions, t => t.yearMonth == month);
		// Every entry with the month is replaced; a month not already listed is not added, so with
		// Jan and Feb loaded a Mar response changes nothing.
		for (int index = 0; index < TransactionsByMonth.Count; index++)
		{
			if (TransactionsByMonth[index].yearMonth == month)
			{
				TransactionsByMonth[index] = loaded;
			}
		}
	}

	void OnCategoriesLoaded(wsPFMGetIncomesAndExpensesCategoriesIn request, wsPFMGetIncomesAndExpensesCategoriesOut response)
	{
        // Stops a late response from touching the view after the screen is destroyed.
        if (Destroyed)
            return;
		this.ReplaceCategoriesForMonth(response.categoriesForMonth, request.yearMonth);
		VC.PopulateCategoriesLazyLoading(request.yearMonth);
	}
	void ReplaceCategoriesForMonth(PFMCategoriesForMonth categories, DateTime month)
	{
		// Marked loaded before storing, so the view can tell lazily filled months from the initial
		// ones.
		categories.isSectionLoaded = true;
		List<PFMCategoriesForMonth> current = CategoriesByMonth;
		if (current == null)
		{
			CategoriesByMonth = new List<PFMCategoriesForMonth>() { categories };
			return;
		}
		// As with transactions, all matching months are overwritten and an unlisted month is not
		// appended.
		for (int index = 0; index < CategoriesByMonth.Count; index++)
		{
			if (CategoriesByMonth[index].yearMonth == month)
			{
				CategoriesByMonth[index] = categories;
			}
		}
	}
	void OnTransactionsLoaded(wsPFMGetIncomesAndExpensesTransactionsIn request, wsPFMGetIncomesAndExpensesTransactionsOut response)
	{
        if (Destroyed)
            return;
		// Only the first requested month is used, so the request needs at least one month.
		ReplaceTransactionsForMonth(response.categorisedTransactionsForMonth, request.months[0]);
		VC.PopulateTransactionsLazyLoading(request.months[0]);
	}
	public void RunPendingAction()
	{
		if (notVisibleYet != null)
		{
			notVisibleYet();
			return;
		}
		// A local copy is invoked so the field is read only once.
		Action pending = notAtAll;
		if (pending == null)
			return;
		pending();
	}
	void ReloadSelectedMonth()
	{
		// Fetches only loadingDate through LoadSelectedMonth and hands the result to RePopulate.
		this.CreateServiceCall<wsPFMGetIncomesAndExpensesIn, wsPFMGetIncomesAndExpensesOut>()
		.SetStartAction((a, b) => LoadSelectedMonth(a, b))
		.SetSuccessHandler((a, b) => RePopulate(a, b))
		.SetBusinessErrorsHandler(null)
		.Start(1003);
	}
	void OnCategoryUpdated(wsPFMUpdateCategoryForTransactionIn request, wsPFMUpdateCategoryForTransactionOut response)
	{
		VC.OnCategoryUpdated(request.newCategory);
		// A DateEvent with the current month is sent; CatchEvent answers such an event by queuing
		// a reload for the next focus.
		smobile.DispatchEvent(new DateEvent() {
			Date = SelectedMonth
		});
	}
	void ShowBusinessErrors(wsBusinessError[] errors)
	{
		VC.ShowFeedback(false, GetErrorMessage(errors), null, false);
	}
	string GetErrorMessage(wsBusinessError[] errors)
	{
		string message = null;
		// Only the first error's clientMsg is used; a null or empty array or a null first element
		// gives no message.
		if (errors != null && errors.Length != 0)
			message = errors[0] == null ? null : errors[0].clientMsg;
		// An empty clientMsg also falls back, so errors = [{clientMsg = ""}] shows the translated
		// default.
		if (string.IsNullOrEmpty(message))
			message = TranslationExtensions.Translate(StringTable.GetString(57850), Dict.Main);
		return message;
	}
	void HandleExclusion()
	{
		if (exclusionMode == null)
			return;
		// On success the selected month is reloaded so the exclusion shows up.
		this.CreateServiceCall<wsPFMHandleExclusionForTransactionIn, wsPFMHandleExclusionForTransactionOut>()
		.SetStartAction((a, b) => core2.smobile.comcore.wsPFMHandleExclusionForTransaction(a, exclusionMode, exclusionSign, b))
		.SetSuccessHandler((a, b) => ReloadSelectedMonth())
		.SetBusinessErrorsHandler(null)
		.Start(3);
	}
	public override void CatchEvent(Event pE)
	{
		base.CatchEvent(pE);
		// Both date event types are handled alike: the month is stored and the reload waits for
		// focus.
		if (pE is DateEvent)
		{
			notAtAll = ReloadSelectedMonth;
			this.SelectedMonth = ((DateEvent)pE).Date;
		}
		if (pE is DateSelectedEvent)
		{
			notAtAll = ReloadSelectedMonth;
			this.SelectedMonth = ((DateSelectedEvent)pE).Date;
		}
	}
	public override void OnFocus()
	{
		base.OnFocus();
		// The queued reload runs before the mode is adjusted.
		if (notAtAll != null)
			notAtAll();
		if (Navigation.Target == RedirectionTarget.pfm_categories)
			ActiveMode = ModeCategories;
	}
	public TransactionInformationRequest CreateTransactionRequest(int kind, TransactionInformation transaction)
	{
		string caption = null;
		// Kinds 0, 1 and 2 pick a caption; any other kind leaves it null, and the request is still
		// built.
		switch (kind) {
			case 0:
				caption = StringTable.GetString(65071);
				break;
			case 1:
				caption = StringTable.GetString(65072);
				break;
			case 2:
				caption = StringTable.GetString(65083);
				break;
		}
		TransactionInformationRequest request
		= new TransactionInformationRequest();
		request.transaction = transaction;
		request.requestType
		= new ID(caption, 150);
		return request;
	}
	public bool EnsureOnline()
	{
		// With no active session the user gets a translated alert and false, so callers must stop
		// on false.
		if (smobile.eventRouter.IsSessionActive() == false)
		{
			smobile.ApiUrls.SystemAlert
			(TranslationExtensions.Translate(StringTable.GetString(65085), Dict.Main),
			TranslationExtensions.Translate(StringTable.GetString(65043), Dict.Main),
			TranslationExtensions.Translate(StringTable.GetString(65133), Dict.Main),
			null);
			return false;
		}
		return true;
	}
	public bool ExcludeTransaction(ID transactionId) {
		// Returns whatever InvokeDocument reports for this identifier with the current view.
		return InvokeDocument(transactionId, VC);
	}
	public string GetRotatorSection() {
		return StringTable.GetString(65147);
	}
	protected override void CreateNavigationEvent()
	{
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePFMIncomesOutcomes, Navigation.Source, null);
	}
	void LoadSelectedMonth(ServiceContext context, comcoreResultHandler<wsPFMGetIncomesAndExpensesIn, wsPFMGetIncomesAndExpensesOut> handler)
	{
		// Wraps loadingDate in a one-month array, which the initial call in Init leaves null.
		core2.smobile.comcore.wsPFMGetIncomesAndExpenses(context, new DateTime[] { loadingDate }, handler);
	}
	void SendExclusion(ServiceContext context, comcoreResultHandler<wsPFMHandleExclusionForTransactionIn, wsPFMHandleExclusionForTransactionOut> handler) {
		// Sends the same exclusion request that HandleExclusion builds inline.
		core2.smobile.comcore.wsPFMHandleExclusionForTransaction(context, exclusionMode, exclusionSign, handler);
	}
	void LoadComparison(ServiceContext context, comcoreResultHandler<wsPFMGetIncomesAndExpensesComparisonIn, wsPFMGetIncomesAndExpensesComparisonOut> handler)
	{
		// The current comparisonFilter is sent as is, including when it is null.
		core2.smobile.comcore.wsPFMGetIncomesAndExpensesComparison(context, comparisonFilter, handler);
	}
}
