/*
 * Presenter for one account's screen: it resolves which account to show, loads its movements and
 * feeds them to an IPfmView. The constructors start from either a dashboard product or an Account.
 * Init then either reads the account from the cache and loads movements, or resolves an id from
 * the navigation context, fetches the dashboard, finds the matching product and only then loads
 * movements. The mode field picks the transaction-history or future-movements service, and both
 * results are kept in TransactionHistory. Events caught in CatchEvent trigger reloads, either at
 * once or deferred in focusAction until the next OnFocus.
 */
using System;
using System.Linq;
using core2;

internal partial class AccountDashboard : ScreenBase3<IPfmView>, IAccountDashboardPresenter, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IRibDownload {
	/// <summary>
	/// The code compares mode with the literals 1 and 2 directly, so these values must stay equal
	/// to them.
	/// </summary>
	public const int HistoryMode = 1;
	public const int FutureMode = 2;
	public const int HistoryKind = 1;
	public const int FutureKind = 2;
	public const int CreditCardKind = 3;
	public const int AccountKind = 4;
	public const int ExclusionKind = 5;
	public const int PaymentKind = 6;
	public const int SearchKind = 7;
	public const int PfmKind = 8;
	private Account account;
	private wsTransactionHistoryOut transactionHistory;
	private TransactionInformation selectedTransaction;
	public int mode;
	public string imageUrl;
	private FinSitDashboardProduct product;
	/// <summary>
	/// Passed to UserActionBuilder.Build by the product constructor; the push path builds user
	/// actions with null instead.
	/// </summary>
	private ID originId;
	/// <summary>
	/// Key for the cache lookup and for every account-scoped service call. When it is null at Init,
	/// the account is resolved from the navigation context.
	/// </summary>
	private ID accountId;
	/// <summary>
	/// Body of the navigation context; FindPushedTransaction compares it with transaction id keys
	/// to preselect a transaction.
	/// </summary>
	private string pushTransactionCode;
	private DateTime lastUpdated;
	/// <summary>
	/// Read together with isExcluded by SendExclusion, and cleared once the exclusion response has
	/// been applied.
	/// </summary>
	private ID excludedTransactionId;
	private bool isExcluded;
	/// <summary>
	/// RunPendingAction runs this in preference to fallbackAction, and RetryPendingAction goes home
	/// only when both are null; OnExclusionHandled clears it.
	/// </summary>
	private Action pendingAction;
	private Action fallbackAction;
	/// <summary>
	/// Set by CatchEvent on close or cancel requests; OnFocus runs it once and then clears it.
	/// </summary>
	private Action focusAction;
	public bool isTpp;
	public Account Account {
		get {
			return this.account;
		}
		private set {
			this.account = value;
		}
	}

	public wsTransactionHistoryOut TransactionHistory {
		get {
			return this.transactionHistory;
		}
		private set {
			this.transactionHistory = value;
		}
	}

	public TransactionInformation SelectedTransaction {
		get {
			return this.selectedTransaction;
		}
		set {
			this.selectedTransaction = value;
		}
	}

	public FinSitDashboardProduct Product {
		get {
			return this.product;
		}
		private set {
			this.product = value;
		}
	}

	public DateTime LastUpdated {
		get {
			return this.lastUpdated;
		}
		private set {
			this.lastUpdated = value;
		}
	}

	/// <summary>
	/// A null product leaves accountId, imageUrl and UserActions null, so Init takes the
	/// navigation-context path. Account stays unset until Init reads the cache.
	/// </summary>
	public AccountDashboard(FinSitDashboardProduct dashboardProduct, int selectedMode, ID origin, IViewPresenter presenter) : base(presenter) {
		TransactionHistory = null;
		mode = selectedMode;
		this.accountId = ((dashboardProduct == null) ? null : dashboardProduct.id);
		this.Product = dashboardProduct;
		this.originId = origin;
		this.imageUrl = ((dashboardProduct == null) ? null : dashboardProduct.imageContent.imageURL);
		FinSitDashboardProduct currentProduct = this.Product;
		base.UserActions = ((currentProduct == null) ? null : UserActionBuilder.Build(currentProduct, this.originId).ToArray());
		// False for a null product as well as for any other product type.
		this.isTpp = dashboardProduct is FinSitDashboardProductTPP;
	}

	/// <summary>
	/// selectedAccount must not be null because its id is read at once. Product is built here as a
	/// card holding the alias and the id key, so it is never null on this path, but no UserActions
	/// are built.
	/// </summary>
	public AccountDashboard(Account selectedAccount, int selectedMode, ID origin, string image, IViewPresenter presenter) : base(presenter) {
		TransactionHistory = null;
		mode = selectedMode;
		this.Account = selectedAccount;
		this.accountId = selectedAccount.id;
		this.originId = origin;
		this.imageUrl = image;
		this.Product = new FinSitDashboardProductCard {
			productName = new FinSitDashboardProductName {
				ProductAlias = selectedAccount.accountAlias
			},
			productNumberLabel = this.Account.id.key
		};
	}

	/// <summary>
	/// Three translated labels from the string table; needs no instance.
	/// </summary>
	public static string[] CanNavigateTo() {
		return new string[] {
			TranslationExtensions.Translate(StringTable.GetString(42142), Dict.Main),
			TranslationExtensions.Translate(StringTable.GetString(42229), Dict.Main),
			TranslationExtensions.Translate(StringTable.GetString(42195), Dict.Main)
		};
	}

	public override void Init() {
		base.Init();
		if (this.accountId != null) {
			// A cached account takes precedence over the one passed in. On the product path the
			// field may still be null here, and LoadMovements then shows an alert instead of
			// loading.
			Account cachedAccount = smobile.comcore.cache.GetAccountByID(this.accountId);
			if (cachedAccount == null) {
				cachedAccount = this.Account;
			}
			this.Account = cachedAccount;
			this.LoadMovements();
		}
		else {
			this.ResolvePushIdentifier();
		}
	}

	private void ResolvePushIdentifier() {
		InvocationContext navigation = base.Navigation;
		// Null at any missing link of Navigation.Context.Id. The context body is kept even when no
		// id exists.
		string pushId = (navigation == null || navigation.Context == null || navigation.Context.Id == null) ? null : navigation.Context.Id.key;
		this.pushTransactionCode = (navigation == null || navigation.Context == null) ? null : navigation.Context.Body;
		if (pushId != null) {
			// The success handler continues the chain; business errors end it with the same alert
			// used when there is no id.
			this.CreateServiceCall<wsGetIdentifierFromPushIdIn, wsGetIdentifierFromPushIdOut>().SetStartAction((context, handler) => smobile.comcore.wsGetIdentifierFromPushId(context, pushId, handler)).SetSuccessHandler(this.OnIdentifierResolved).SetBusinessErrorsHandler(this.ShowUnavailableAlert).Run();
		}
		else {
			this.ShowUnavailableAlert(null);
		}
	}

	/// <summary>
	/// Ignores the errors passed in, so one fixed translated alert serves every failed step of id
	/// resolution and dashboard lookup.
	/// </summary>
	private void ShowUnavailableAlert(wsBusinessError[] errors) {
		smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(42287), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(42301), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(42251), Dict.Main));
	}

	private void OnIdentifierResolved(wsGetIdentifierFromPushIdIn request, wsGetIdentifierFromPushIdOut response) {
		ID id = (response != null) ? response.id : null;
		if (id == null) {
			this.ShowUnavailableAlert(null);
			return;
		}
		// An id of type 2001 is not loaded on this screen. Control is redirected with a push
		// redirection state, and accountId stays unset.
		if (id.type == 2001) {
			smobile.Navigator.RedirectToSitFin(new RedirectionState(InvokationSource.push_redirect, RedirectionTarget.none, null));
			return;
		}
		// Any other id becomes the account id, and the whole dashboard is fetched so the matching
		// product can be found.
		this.accountId = response.id;
		this.LoadDashboard();
	}

	/// <summary>
	/// Runs only after OnDashboardLoaded has set Product. User actions are rebuilt from that
	/// product with a null origin before the movements load.
	/// </summary>
	private void ApplyDashboardAccount(wsFinSitDashboardOut dashboard, Account dashboardAccount) {
		this.Account = dashboardAccount;
		this.accountId = this.Account.id;
		FinSitDashboardProduct currentProduct = this.Product;
		base.UserActions = ((currentProduct == null) ? null : UserActionBuilder.Build(currentProduct, null).ToArray());
		this.LoadMovements();
	}

	private void LoadDashboard() {
		this.CreateServiceCall<wsFinSitDashboardIn, wsFinSitDashboardOut>().SetStartAction((context, handler) => smobile.comcore.wsFinSitDashboard(context, false, handler)).SetSuccessHandler(this.OnDashboardLoaded).SetBusinessErrorsHandler(this.ShowUnavailableAlert).Run();
	}

	public void OnDashboardLoaded(wsFinSitDashboardIn request, wsFinSitDashboardOut response) {
		// The id must be known both to the cache, which supplies the account, and to the
		// dashboard, which supplies the product. If either is missing, the alert is shown and no
		// movements load, although Product has already been overwritten, possibly with null.
		Account cachedAccount = smobile.comcore.cache.GetAccountByID(this.accountId);
		FinSitDashboardProduct dashboardProduct = this.FindDashboardProduct(response, this.accountId);
		this.Product = dashboardProduct;
		if ((cachedAccount == null) || (this.Product == null)) {
			this.ShowUnavailableAlert(null);
		}
		else {
			this.ApplyDashboardAccount(response, cachedAccount);
		}
	}

	/// <summary>
	/// Returns false after an alert when there is no account; otherwise it returns what Run returns
	/// for the chosen service call.
	/// </summary>
	private bool LoadMovements() {
		if (this.Account == null) {
			smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(42257), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(42343), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(42349), Dict.Main), null);
			return false;
		}
		// Mode 1 loads the history; any other value, including 2, loads future movements.
		if (this.mode == 1) {
			return this.CreateServiceCall<wsTransactionHistoryIn, wsTransactionHistoryOut>().SetStartAction((context, handler) => smobile.comcore.wsTransactionHistory(context, this.accountId, handler)).SetSuccessHandler(this.OnTransactionHistoryLoaded).SetBusinessErrorsHandler(null).Run();
		}
		return this.CreateServiceCall<wsFutureMovementsIn, wsFutureMovementsOut>().SetStartAction((context, handler) => smobile.comcore.wsFutureMovements(context, this.accountId, handler)).SetSuccessHandler(this.OnFutureMovementsLoaded).SetBusinessErrorsHandler(null).Run();
	}

	public void OnTransactionHistoryLoaded(wsTransactionHistoryIn request, wsTransactionHistoryOut response) {
		// A null or portfolio account skips populating the history, but the pushed-transaction
		// lookup and SetDataLoaded still run.
		if (this.IsHistoryAvailable()) {
			this.PopulateHistory(response, request.month, request.year);
		}
		TransactionInformation pushedTransaction = this.FindPushedTransaction();
		this.SelectedTransaction = pushedTransaction;
		// For debit cards, a creditCardBalance in the history response replaces the account
		// balance.
		if (this.Account.IsDebitCard() && (response.creditCardBalance != null)) {
			this.Account.balance = response.creditCardBalance;
		}
		this.SetDataLoaded();
	}

	public void OnFutureMovementsLoaded(wsFutureMovementsIn request, wsFutureMovementsOut response) {
		this.PopulateFutureMovements(response);
		this.SetDataLoaded();
	}

	/// <summary>
	/// The first response becomes the history; a later one replaces only the transactions of the
	/// requested month, and only when that month is already known.
	/// </summary>
	private void PopulateHistory(wsTransactionHistoryOut response, int month, int year) {
		if (this.TransactionHistory == null) {
			this.TransactionHistory = response;
			this.LastUpdated = DateTime.Now;
			return;
		}
		// A reply for a month missing from either side is dropped, so lazy pages only fill months
		// the first response already listed.
		TransactionHistoryMonthData loaded = response.FindSegment(year, month);
		TransactionHistoryMonthData known = this.TransactionHistory.FindSegment(year, month);
		if (loaded != null && known != null) {
			// Only the transaction array is swapped in, and the stored segment then shares it with
			// the response; the segment's other fields stay as they were.
			known.transactionData = loaded.transactionData;
		}
	}

	/// <summary>
	/// Future movements are shown through the same month records as the history.
	/// </summary>
	private void PopulateFutureMovements(wsFutureMovementsOut response) {
		// Replaces any earlier data outright. Null records become an empty array, so later LINQ
		// over records sees no null.
		this.TransactionHistory = new wsTransactionHistoryOut { records = response.records ?? new TransactionHistoryMonthData[0] };
		this.LastUpdated = DateTime.Now;
	}

	public virtual void RePopulate(wsTransactionHistoryIn pRequest, wsTransactionHistoryOut pResponse) {
		// Clearing the history first makes PopulateHistory take the whole response instead of
		// merging one month.
		this.TransactionHistory = null;
		this.PopulateHistory(pResponse, pRequest.month, pRequest.year);
		this.View.ReloadData(AccountOrigin.Manual);
	}

	/// <summary>
	/// The transaction whose id key is the code the push carried; null without a code or a match.
	/// </summary>
	private TransactionInformation FindPushedTransaction() {
		if (this.pushTransactionCode == null || this.TransactionHistory == null || this.TransactionHistory.records == null) {
			return null;
		}
		// Months with null transactionData and transactions with a null id are skipped; the first
		// match in record order wins.
		return this.TransactionHistory.records.Where(monthData => monthData.transactionData != null).SelectMany(monthData => monthData.transactionData).FirstOrDefault(transaction => transaction.id != null && transaction.id.key == this.pushTransactionCode);
	}

	private FinSitDashboardProduct FindDashboardProduct(wsFinSitDashboardOut response, ID id) {
		if (response == null || response.pages == null || id == null) {
			return null;
		}
		// Flattens pages into sections into rows into products, skipping null section and row
		// lists; null products are skipped inside FindProduct.
		return FindProduct(response.pages.Where(page => page.sections != null).SelectMany(page => page.sections).Where(section => section.rows != null).SelectMany(section => section.rows).Select(row => row.product), id);
	}

	/// <summary>
	/// Depth-first: each candidate is tested before its linked products, which are tested before
	/// the next candidate. For rows [A linking B, C] with the id of B, B is returned before C is
	/// looked at.
	/// </summary>
	private static FinSitDashboardProduct FindProduct(System.Collections.Generic.IEnumerable<FinSitDashboardProduct> products, ID id) {
		foreach (FinSitDashboardProduct candidate in products) {
			if (candidate == null) {
				continue;
			}
			if (id.Equals(candidate.id)) {
				return candidate;
			}
			FinSitDashboardProduct linked = (candidate.linkedProducts == null) ? null : FindProduct(candidate.linkedProducts, id);
			if (linked != null) {
				return linked;
			}
		}
		return null;
	}

	private void ExecuteTextQuery(wsTransactionHistorySearchIn query) {
		// The caller's query object is changed to carry this account's id. On success the view
		// gets the transactions and the tooManyResults flag.
		query.accountID = this.accountId;
		this.CreateServiceCall<wsTransactionHistorySearchIn, wsTransactionHistorySearchOut>().SetStartAction((context, handler) => smobile.comcore.wsTransactionHistorySearch(context, query, handler)).SetSuccessHandler((request, response) => this.View.PopulateTextsearch(response.transactions, response.tooManyResults)).SetBusinessErrorsHandler(null).Run();
	}

	public void DownloadRIB(string pIban) {
		this.CreateServiceCall<wsGetRIBIn, wsGetRIBOut>().SetStartAction((context, handler) => smobile.comcore.wsGetPDFRib(context, pIban, handler)).SetSuccessHandler(this.OnRIBLoaded).SetBusinessErrorsHandler(null).Run();
	}

	private void OnRIBLoaded(wsGetRIBIn request, wsGetRIBOut response) {
		// The PDF is written under the name the service returned, and the view is given that name
		// and the store's path for it.
		smobile.configStore.WriteFileContents(response.pdfName, response.pdfData);
		this.View.PresentFile(response.pdfName, smobile.configStore.GetPathForFilename(response.pdfName));
	}

	public TransactionInformationRequest BuildTransactionRequest(int requestKind, TransactionInformation transaction) {
		string item = null;
		// Kinds 0, 1 and 2 choose a string-table entry; any other kind leaves item null, and the
		// ID is built with a null key and type 150. accountId must not be null.
		switch (requestKind) {
			case 0:
				item = StringTable.GetString(42363);
				break;
			case 1:
				item = StringTable.GetString(42364);
				break;
			case 2:
				item = StringTable.GetString(42311);
				break;
		}

		return new TransactionInformationRequest {
			iban = this.accountId.key,
			transaction = transaction,
			requestType = new ID(item, 150)
		};
	}

	public IFinSitHistorySearchQuery CreateSearchQuery() {
		return new TransactionHistorySearchQuery();
	}

	/// <summary>
	/// The query is sent only if tryBuild succeeds; otherwise its error is shown as feedback.
	/// Either way the tryBuild result is returned.
	/// </summary>
	public bool RunSearch(IFinSitHistorySearchQuery searchQuery) {
		bool flag = searchQuery.tryBuild();
		if (flag) {
			this.ExecuteTextQuery(searchQuery.query);
		}
		else {
			View.ShowFeedback(false, searchQuery.error, null, false);
		}
		return flag;
	}

	public bool LoadCreditCardOrAccountInfo() {
		if (this.Account.IsCreditCard()) {
			// Credit cards and other accounts use different services and request codes (5 and 4).
			// Both report to the view with a success flag, or with false and null on business
			// errors. Account must not be null.
			return this.CreateServiceCall<wsGetCreditCardInformationIn, wsGetCreditCardInformationOut>().SetStartAction((context, handler) => smobile.comcore.wsGetCreditCardInformation(context, this.accountId, handler)).SetSuccessHandler(this.OnCreditCardInformationLoaded).SetBusinessErrorsHandler(this.OnCreditCardInformationFailed).Start(5);
		}
		return this.CreateServiceCall<wsGetAccountInformationIn, wsGetAccountInformationOut>().SetStartAction((context, handler) => smobile.comcore.wsGetAccountInformation(context, this.accountId, handler)).SetSuccessHandler(this.OnAccountInformationLoaded).SetBusinessErrorsHandler(this.OnAccountInformationFailed).Start(4);
	}

	private void OnCreditCardInformationLoaded(wsGetCreditCardInformationIn request, wsGetCreditCardInformationOut response) {
		// The view may be null when the reply arrives, so each of these four handlers checks it
		// before use.
		IPfmView view = this.View;
		if (view != null) {
			view.PopulateCreditCardMetaInformation(true, response.cardInformation);
		}
	}

	private void OnCreditCardInformationFailed(wsBusinessError[] errors) {
		IPfmView view = this.View;
		if (view != null) {
			view.PopulateCreditCardMetaInformation(false, null);
		}
	}

	private void OnAccountInformationLoaded(wsGetAccountInformationIn request, wsGetAccountInformationOut response) {
		IPfmView view = this.View;
		if (view != null) {
			view.PopulateAccountMetaInformation(true, response.datasections);
		}
	}

	private void OnAccountInformationFailed(wsBusinessError[] errors) {
		IPfmView view = this.View;
		if (view != null) {
			view.PopulateAccountMetaInformation(false, null);
		}
	}

	/// <summary>
	/// Ignored once the screen is destroyed. It merges through PopulateHistory, so only already
	/// known months change, then it tells the view which month arrived.
	/// </summary>
	private void OnHistoryPageLoaded(wsTransactionHistoryIn request, wsTransactionHistoryOut response) {
		if (!this.Destroyed) {
			this.PopulateHistory(response, request.month, request.year);
			this.View.PopulateLazyLoading(request.year, request.month);
		}
	}

	public bool IsHistoryAvailable() {
		Account currentAccount = this.Account;
		return (currentAccount != null) && !currentAccount.IsPortfolio();
	}

	/// <summary>
	/// Unlike LoadMovements, the success goes to a RePopulate overload that replaces all data and
	/// reloads the view. The request code is passed to Start; CatchEvent uses 7 and 1003.
	/// </summary>
	private void ReloadMovements(int requestCode) {
		if (this.mode == 1) {
			this.CreateServiceCall<wsTransactionHistoryIn, wsTransactionHistoryOut>().SetStartAction((context, handler) => smobile.comcore.wsTransactionHistory(context, this.accountId, handler)).SetSuccessHandler(this.RePopulate).SetBusinessErrorsHandler(null).Start(requestCode);
		}
		else {
			this.CreateServiceCall<wsFutureMovementsIn, wsFutureMovementsOut>().SetStartAction((context, handler) => smobile.comcore.wsFutureMovements(context, this.accountId, handler)).SetSuccessHandler(this.RePopulate).SetBusinessErrorsHandler(null).Start(requestCode);
		}
	}

	public virtual void RePopulate(wsFutureMovementsIn pRequest, wsFutureMovementsOut pResponse) {
		this.PopulateFutureMovements(pResponse);
		this.View.ReloadData(AccountOrigin.Manual);
	}

	/// <summary>
	/// Shows an alert and returns false when the event router reports no active session.
	/// </summary>
	public bool EnsureConnected() {
		if (!smobile.eventRouter.IsSessionActive()) {
			smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(42402), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(42416), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(42386), Dict.Main), null);
			return false;
		}
		return true;
	}

	public bool ShouldOpenDetails(ID transactionId) {
		return this.InvokeDocument(transactionId, this.View);
	}

	/// <summary>
	/// Does nothing without a transaction id; otherwise it sends the id with the isExcluded flag
	/// under request code 6.
	/// </summary>
	private void SendExclusion() {
		if (this.excludedTransactionId == null) {
			return;
		}
		this.CreateServiceCall<wsPFMHandleExclusionForTransactionIn, wsPFMHandleExclusionForTransactionOut>().SetStartAction((context, handler) => smobile.comcore.wsPFMHandleExclusionForTransaction(context, this.excludedTransactionId, this.isExcluded, handler)).SetSuccessHandler(this.OnExclusionHandled).SetBusinessErrorsHandler(null).Start(6);
	}

	private void OnExclusionHandled(wsPFMHandleExclusionForTransactionIn request, wsPFMHandleExclusionForTransactionOut response) {
		TransactionHistoryMonthData[] records = this.TransactionHistory.records;
		// Takes the first transaction with that id across all months, and changes it only if it is
		// a PFMCategorisedTransaction. The flag comes from the request, so it matches what was
		// sent.
		PFMCategorisedTransaction transaction = records.SelectMany(monthData => monthData.transactionData).FirstOrDefault(this.IsExcludedTransaction) as PFMCategorisedTransaction;
		if (transaction != null) {
			transaction.isExcludedFromPFM = request.isExcluded;
		}
		this.excludedTransactionId = null;
		this.pendingAction = null;
	}

	private bool IsExcludedTransaction(TransactionInformation transaction) {
		return transaction.id.Equals(this.excludedTransactionId);
	}

	/// <summary>
	/// The fallback runs only when there is no pending action; neither action is cleared here.
	/// </summary>
	public void RunPendingAction() {
		if (this.pendingAction != null) {
			this.pendingAction();
			return;
		}
		Action action = this.fallbackAction;
		if (action == null) {
			return;
		}
		action();
	}

	private void ShowBusinessError(wsBusinessError[] errors) {
		View.ShowFeedback(false, this.GetBusinessErrorMessage(errors), null, false);
	}

	/// <summary>
	/// Uses only the first error's clientMsg. A null or empty array, a null first error, or an
	/// empty message falls back to a translated default; for example, errors [{clientMsg: ""}]
	/// yields the default.
	/// </summary>
	private string GetBusinessErrorMessage(wsBusinessError[] errors) {
		string message = null;
		if ((errors != null) && (errors.Length != 0)) {
			wsBusinessError error = errors[0];
			message = (error == null) ? null : error.clientMsg;
		}
		if (string.IsNullOrEmpty(message)) {
			message = TranslationExtensions.Translate(StringTable.GetString(42392), Dict.Main);
		}
		return message;
	}

	public void OpenPaymentChain() {
		smobile.Navigator.BuildPaymentChain(this.Account, InvokationSource.sitfin_redirect).InvokeWithCallback(false, null);
	}

	public void OpenMiaCategorisation() {
		// Needs TransactionHistory to be loaded. An INACTIV status opens the accounts picker; any
		// other status opens categorisation.
		if (this.TransactionHistory.miaStatusOfAccount == MiaAccountStatusEnum.INACTIV) {
			smobile.Navigator.OpenPFMAccountsPicker();
		}
		else {
			smobile.Navigator.OpenMovementCategorisation(this.CanReturn());
		}
	}

	public override void CatchEvent(Event pE) {
		base.CatchEvent(pE);
		IdFlagEvent flagEvent = pE as IdFlagEvent;
		// Only flag events for this account count. History mode reloads when the flag is false,
		// future mode when it is true, and other combinations are ignored. The checks below are
		// separate ifs, so one event can trigger several reactions.
		if ((flagEvent != null) && flagEvent.Id.Equals(this.accountId)) {
			if (this.mode == 1) {
				if (!flagEvent.Flag) {
					this.ReloadMovements(7);
				}
			}
			else if ((this.mode == 2) && flagEvent.Flag) {
				this.ReloadMovements(7);
			}
		}
		// A cancelled event reloads at once with code 1003; close and cancel requests further down
		// defer the same reload to the next focus.
		if (pE is CancelledEvent) {
			this.ReloadMovements(1003);
		}
		if (pE is ResumedEvent) {
			this.View.OpenInformationModal();
		}
		IdAmountEvent amountEvent = pE as IdAmountEvent;
		if (amountEvent != null) {
			if (amountEvent.Id.Equals(this.accountId)) {
				this.View.SoldeChanged(amountEvent.Amount);
			}
		}
		if (pE is CardEvent) {
			CardEvent cardEvent = pE as CardEvent;
			this.View.PopulateCreditCardMetaInformation(true, cardEvent.CardInformation);
		}
		AccountOperationEvent operationEvent = pE as AccountOperationEvent;
		if (operationEvent != null) {
			// Sets the alias from the event text and lets the view redraw it.
			this.Account.accountAlias = operationEvent.Text;
			this.View.AliasChanged();
		}
		if ((pE is CloseRequestedEvent) || (pE is CancelRequestedEvent)) {
			this.focusAction = delegate {
				this.ReloadMovements(1003);
			};
		}
	}

	public override void OnFocus() {
		base.OnFocus();
		// Cleared after running, so later focus changes do not reload again.
		Action action = this.focusAction;
		if (action != null) {
			action();
		}
		this.focusAction = null;
	}

	public string GetRotatorSection() {
		return StringTable.GetString(42478);
	}

	protected override void CreateNavigationEvent() {
		// Mode 2 logs the card-contract event and every other mode logs the contract event. The
		// category is derived from the id type only when an id exists.
		NavigationEvent navigationEvent = (this.mode == 2) ? NavigationEvent.EvenementNavigationCarteContratClic : NavigationEvent.EvenementNavigationContratClic;
		string category = null;
		if (this.accountId != null) {
			category = Account.TypeToTechCategory(this.accountId.getType());
		}
		smobile.NavigationDispatcher.LogNavigationBySource(navigationEvent, base.Navigation.Source, category);
	}

	public string GetTitle() {
		// Order matters: SPension, then Lombard, then construction-account titles win over the
		// mode-based title. Mode 2 gets its own title and every other mode shares one.
		if ((this.Account != null) && this.Account.IsSPension()) {
			return TranslationExtensions.Translate(StringTable.GetString(42489), Dict.Main);
		}
		if ((this.Account != null) && this.Account.IsLombard()) {
			return TranslationExtensions.Translate(StringTable.GetString(42462), Dict.Main);
		}
		if ((this.Account != null) && this.Account.IsConstructionAccount()) {
			return TranslationExtensions.Translate(StringTable.GetString(41532), Dict.Main);
		}
		if (this.mode != 2) {
			return TranslationExtensions.Translate(StringTable.GetString(41495), Dict.Main);
		}
		return TranslationExtensions.Translate(StringTable.GetString(41571), Dict.Main);
	}

	public void RetryPendingAction() {
		// Returns home only when neither action exists; otherwise it does nothing and runs neither
		// action.
		if ((this.pendingAction == null) && (this.fallbackAction == null)) {
			this.ReturnToHome();
		}
	}
}
