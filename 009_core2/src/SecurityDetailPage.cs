/*
 * Shows one security's detail, fetched by a remote call in one of three ways. Lookup or market
 * search resolves an ISIN, a portfolio position uses the portfolio service, and anything else uses
 * the store service. Constructors only seed fields; Init starts the first request, and each detail
 * response passes through BindDetail. BindDetail keeps the detail, picks the current exchange and
 * adds the exchange, amount and document rows. SwitchMarket repeats the detail request for another
 * exchange. An order book event seen during ISIN lookup queues a navigation to the order book,
 * which runs the next time the page gets focus.
 */
using System;
using System.Linq;
using core2;

internal partial class SecurityDetailPage : DataScreenBase<IMarketSwitcherView, wsGetSecurityDetailIn, wsGetSecurityDetailOut>, IMarketSwitch, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	public const int DefaultRefreshInterval = 5;

	SecurityGeneralDetail detail;
	Amount quantityAmount;
	string refreshLabel;
	string currencyCode;
	string description;
	DateTime lastRefreshDateTime;
	string isinNumber;
	string valueCode;
	string quantityLabel;
	Amount price;
	DateTime priceDateTime;
	string priceQuality;
	Amount valuation;
	Amount averagePurchasePrice;
	Account portfolioAccount;
	double? availableQuantity;
	string depositPlaceCode;
	string depositCountryName;
	string exchangeType;
	ID lastExchange;
	bool isPortfolioSecurity;
	bool buyEnabled;
	bool sellEnabled;
	Exchange currentExchange;
	/// <summary>
	/// Set by CatchEvent on each OrderBookEntriesEvent, whatever its flag.
	/// </summary>
	public bool HasPendingChange;
	/// <summary>
	/// When true, Init sends no exchange type and GetRotatorSection returns the first of its two
	/// sections.
	/// </summary>
	bool isExchangeSelected;
	bool isIsinLookup;
	bool isMarketSearch;
	/// <summary>
	/// Set only by the lookup constructor; FetchSecurityFromIsin sends it.
	/// </summary>
	private readonly string isin;
	/// <summary>
	/// Queued by CatchEvent and run by OnFocus.
	/// </summary>
	Action pendingAction;
	/// <summary>
	/// The item most recently handed to OpenForId or OpenForPdfCosts, flagged on the detail in
	/// BlockVCForAction.
	/// </summary>
	private DeferredActionItem actionItem;
	public SecurityGeneralDetail SecurityDetail {
		get {
			return detail;
		}
		private set {
			detail = value;
		}
	}
	public Amount QuantityAmount {
		get {
			return quantityAmount;
		}
		private set {
			quantityAmount = value;
		}
	}
	public string RefreshLabel {
		get {
			return refreshLabel;
		}
		private set {
			refreshLabel = value;
		}
	}
	public string CurrencyCode {
		get {
			return currencyCode;
		}
		private set {
			currencyCode = value;
		}
	}
	public string Description {
		get {
			return description;
		}
		private set {
			description = value;
		}
	}
	/// <summary>
	/// Passed to both detail services with every request.
	/// </summary>
	DateTime LastRefreshDateTime {
		get {
			return lastRefreshDateTime;
		}
		set {
			lastRefreshDateTime = value;
		}
	}
	string IsinNumber {
		get {
			return isinNumber;
		}
		set {
			isinNumber = value;
		}
	}
	string ValueCode {
		get {
			return valueCode;
		}
		set {
			valueCode = value;
		}
	}
	public string QuantityLabel {
		get {
			return quantityLabel;
		}
		private set {
			quantityLabel = value;
		}
	}
	Amount Price {
		get {
			return price;
		}
		set {
			price = value;
		}
	}
	DateTime PriceDateTime {
		get {
			return priceDateTime;
		}
		set {
			priceDateTime = value;
		}
	}
	string PriceQuality {
		get {
			return priceQuality;
		}
		set {
			priceQuality = value;
		}
	}
	public Amount Valuation {
		get {
			return valuation;
		}
		private set {
			valuation = value;
		}
	}
	public Amount AveragePurchasePrice {
		get {
			return averagePurchasePrice;
		}
		private set {
			averagePurchasePrice = value;
		}
	}
	Account PortfolioAccount {
		get {
			return portfolioAccount;
		}
		set {
			portfolioAccount = value;
		}
	}
	double? AvailableQuantity {
		get {
			return availableQuantity;
		}
		set {
			availableQuantity = value;
		}
	}
	string DepositPlaceCode {
		get {
			return depositPlaceCode;
		}
		set {
			depositPlaceCode = value;
		}
	}
	string DepositCountryName {
		get {
			return depositCountryName;
		}
		set {
			depositCountryName = value;
		}
	}
	string ExchangeType {
		get {
			return exchangeType;
		}
		set {
			exchangeType = value;
		}
	}
	ID LastExchange {
		get {
			return lastExchange;
		}
		set {
			lastExchange = value;
		}
	}
	public bool IsPortfolioSecurity {
		get {
			return isPortfolioSecurity;
		}
		private set {
			isPortfolioSecurity = value;
		}
	}
	public bool BuyEnabled {
		get {
			return buyEnabled;
		}
		private set {
			buyEnabled = value;
		}
	}
	public bool SellEnabled {
		get {
			return sellEnabled;
		}
		private set {
			sellEnabled = value;
		}
	}
	public Exchange CurrentExchange {
		get {
			return currentExchange;
		}
		private set {
			currentExchange = value;
		}
	}
	public bool IsExchangeSelected {
		get {
			return isExchangeSelected;
		}
		private set {
			isExchangeSelected = value;
		}
	}
	public bool IsIsinLookup {
		get {
			return isIsinLookup;
		}
		private set {
			isIsinLookup = value;
		}
	}
	public bool IsMarketSearch {
		get {
			return isMarketSearch;
		}
		private set {
			isMarketSearch = value;
		}
	}
	protected Action PendingAction {
		get {
			return pendingAction;
		}
		private set {
			pendingAction = value;
		}
	}

	/// <summary>
	/// Only this constructor sets the isin used for lookups. If isinLookup or marketSearch is true,
	/// Init resolves the security from that code instead of requesting detail directly.
	/// </summary>
	public SecurityDetailPage(string isinCode, bool isinLookup, bool marketSearch, IViewPresenter pContext) : base(pContext)
	{
		this.IsIsinLookup = isinLookup;
		this.IsMarketSearch = marketSearch;
		isin = isinCode;
	}

	/// <summary>
	/// The search result's id key, not an ISIN, is stored in IsinNumber.
	/// </summary>
	public SecurityDetailPage(SearchedSecurity s, IViewPresenter pContext) : base(pContext)
	{
		SetOverview(s.name, s.id.key, s.codeTelvevel);
	}

	public SecurityDetailPage(SecurityOverview s, IViewPresenter pContext) : base(pContext)
	{
		// Commodities are identified by their id key and other securities by their ISIN; both are
		// stored in IsinNumber.
		if (s.securityType == SecuritiesTypeEnum.SECURITY_COMMODITY)
		{
			this.SetOverview(s.name, s.id.key, s.codeTelvevel);
			return;
		}
		else
		{
			this.SetOverview(s.name, s.isin, s.codeTelvevel);
		}
	}

	/// <summary>
	/// Marking the page as a portfolio security makes RequestDetail use the portfolio service and
	/// BindDetail add the held-amount row.
	/// </summary>
	public SecurityDetailPage(SecurityPortfolioDetail s, Account a, string sv, IViewPresenter pContext) : base(pContext)
	{
		this.IsPortfolioSecurity = true;
		this.BuyEnabled = s.buyEnabled;
		this.SellEnabled = s.sellEnabled;
		this.PortfolioAccount = a;
		this.Description = s.description;
		this.IsinNumber = s.isinNumber;
		this.ValueCode = s.valueCode;
		this.LastExchange = s.lastExchange;
		this.ExchangeType = s.exchangeType;
		this.AvailableQuantity = s.availableQuantity;
		this.DepositPlaceCode = s.depositPlaceCode;
		this.DepositCountryName = s.depositCountryName;
		this.QuantityLabel = s.GetQuantityLabel();
		this.Valuation = s.valuation;
		this.AveragePurchasePrice = s.averagePurchasePrice;
		this.Price = s.price;
		this.PriceDateTime = s.priceDateTime;
		this.PriceQuality = s.priceQuality;
		string name = sv;
		// With no currency code given, a fixed table string is shown instead.
		if (sv == null)
		{
			name = StringTable.GetString(14212);
		}
		this.CurrencyCode = name;
	}

	public override void Init()
	{
		// The base initialization runs before any request starts.
		base.Init();
		if (this.IsIsinLookup || this.IsMarketSearch)
		{
			// The lookup path returns here, so its response binds through OnIsinLookupLoaded and
			// never through OnDetailLoaded.
			this.CreateServiceCall<wsSecuritiesGetSecurityFromIsinIn, wsSecuritiesGetSecurityFromIsinOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsSecuritiesGetSecurityFromIsinIn, wsSecuritiesGetSecurityFromIsinOut>>(this.FetchSecurityFromIsin)).SetSuccessHandler(new Action<wsSecuritiesGetSecurityFromIsinIn, wsSecuritiesGetSecurityFromIsinOut>(this.OnIsinLookupLoaded)).SetBusinessErrorsHandler(null).Run();
			return;
		}
		// The first request sends no exchange id, and it sends the exchange type only while no
		// exchange is marked as selected.
		string exchange = this.IsExchangeSelected ? null : this.ExchangeType;
		this.RequestDetail(new Action<wsGetSecurityDetailIn, wsGetSecurityDetailOut>(OnDetailLoaded), null, exchange).Run();
	}

	/// <summary>
	/// The second value can be an ISIN or an id key, depending on the caller.
	/// </summary>
	void SetOverview(string name, string isinOrKey, string code)
	{
		this.Description = name;
		this.IsinNumber = isinOrKey;
		this.ValueCode = code;
	}

	/// <summary>
	/// Portfolio securities are looked up with their deposit place and last exchange, the others in
	/// the store.
	/// </summary>
	ServiceCallBuilder<wsGetSecurityDetailIn, wsGetSecurityDetailOut> RequestDetail(Action<wsGetSecurityDetailIn, wsGetSecurityDetailOut> onLoaded, ID exchange, string exchangeType)
	{
		// The service is chosen when the call starts, from IsPortfolioSecurity as it stands then.
		// The portfolio path also sends the deposit place and last exchange.
		return this.CreateServiceCall<wsGetSecurityDetailIn, wsGetSecurityDetailOut>().SetStartAction(delegate (ServiceContext context, comcore.comcoreResultHandler<wsGetSecurityDetailIn, wsGetSecurityDetailOut> cbk)
		{
			if (this.IsPortfolioSecurity)
			{
				smobile.comcore.wsGetSecurityDetailFromPortfolio(context, this.IsinNumber, this.ValueCode, this.LastRefreshDateTime, this.DepositPlaceCode, this.LastExchange, exchange, exchangeType, cbk);
				return;
			}
			smobile.comcore.wsGetSecurityDetailFromStore(context, this.IsinNumber, this.ValueCode, this.LastRefreshDateTime, exchange, exchangeType, cbk);
		}).SetSuccessHandler(onLoaded).SetBusinessErrorsHandler(null);
	}

	/// <summary>
	/// Keeps the detail and adds its information rows: the exchange, which opens the market
	/// switcher, the held amount for a portfolio security, and the documents. No detail binds
	/// nothing.
	/// </summary>
	bool BindDetail(SecurityGeneralDetail pDetail)
	{
		if (pDetail == null)
		{
			return false;
		}
		this.SecurityDetail = pDetail;
		// Prefers the exchange whose id matches LastExchange, then falls back to the first one.
		// For example, with exchanges [A, B] and LastExchange equal to B's id, B is chosen; with
		// no match, A is chosen; with a null list, the result is null.
		this.CurrentExchange = pDetail.exchanges?.FirstOrDefault(exchange => exchange.exchangeId.Equals(this.LastExchange)) ?? pDetail.exchanges?.FirstOrDefault();
		if (this.IsPortfolioSecurity)
		{
			// Portfolio securities also get the valuation row and the notice action; the store
			// path below adds only the exchange and document rows.
			pDetail.AddExchangeEntryWithAmount(this.IsinNumber, this.CurrentExchange, this.OpenForId, this.OpenForPdfCosts, VC.ShowMarketSwitcher, null, this.Valuation, this.ShowNotice);
		}
		else
		{
			pDetail.AddExchangeEntry(this.IsinNumber, this.CurrentExchange, this.OpenForId, this.OpenForPdfCosts, VC.ShowMarketSwitcher);
		}
		// PriceQuality is passed in as the time zone part of the label.
		this.UpdateRefreshLabel(this.PriceDateTime, this.PriceQuality);
		return true;
	}

	/// <summary>
	/// When BindData fails (no response or no security), nothing is logged and the data is not
	/// marked loaded.
	/// </summary>
	public void OnDetailLoaded(wsGetSecurityDetailIn request, wsGetSecurityDetailOut response)
	{
		if (!this.BindData(request, response))
		{
			return;
		}
		if (this.SecurityDetail != null)
		{
			smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeSecurityDetail, base.Navigation.Source, SecuritiesTypeEnumUtils.GetLabel(this.SecurityDetail.securityType));
		}
		SetDataLoaded();
	}

	void OnIsinLookupLoaded(wsSecuritiesGetSecurityFromIsinIn request, wsSecuritiesGetSecurityFromIsinOut response)
	{
		// Overwrites Description, IsinNumber and ValueCode with the looked-up values before
		// binding, so the added rows use the resolved ISIN.
		SecurityOverview overview = response.overview;
		this.SetOverview(overview.name, overview.isin, overview.codeTelvevel);
		if (this.BindDetail(response.detail))
		{
			SetDataLoaded();
		}
	}

	/// <summary>
	/// Requests the detail for the chosen market's id and type. The result goes to RePopulate
	/// instead of OnDetailLoaded.
	/// </summary>
	public void SwitchMarket(Exchange pMarket)
	{
		smobile.NavigationDispatcher.LogAction(ActionEvent.switchMarket, null);
		this.RequestDetail(new Action<wsGetSecurityDetailIn, wsGetSecurityDetailOut>(RePopulate), pMarket.exchangeId, pMarket.exchangeType).Start(5);
	}

	/// <summary>
	/// Shows a system alert built only from three translated table strings.
	/// </summary>
	void ShowError(string error)
	{
		smobile.ApiUrls.SystemAlert(TranslationExtensions.Translate(StringTable.GetString(14218), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(14232), Dict.Main), TranslationExtensions.Translate(StringTable.GetString(14310), Dict.Main));
	}

	public override bool BindData(wsGetSecurityDetailIn pRequest, wsGetSecurityDetailOut pResponse)
	{
		// A null response becomes a null detail, and BindDetail returns false for it.
		return this.BindDetail((pResponse != null) ? pResponse.security : null);
	}

	void UpdateRefreshLabel(DateTime dt, string timeZone)
	{
		string str = SecurityGeneralDetail.GetLastRefreshTime(dt, timeZone, StringTable.GetString(13353));
		// The label is built as: translated prefix + separator + formatted time + suffix.
		this.RefreshLabel = TranslationExtensions.Translate(StringTable.GetString(13357), Dict.Main) + StringTable.GetString(13330) + str + StringTable.GetString(13335);
	}

	void ShowNotice()
	{
		VC.PresentNoticeForPMA(TranslationExtensions.Translate(StringTable.GetString(13333), Dict.Main), new string[]{ TranslationExtensions.Translate(StringTable.GetString(13430), Dict.Main) });
	}

	/// <summary>
	/// Keeps the item so that BlockVCForAction can flag it on the detail.
	/// </summary>
	public void OpenForId(DeferredActionItem pr, ID id)
	{
		this.actionItem = pr;
		this.InvokeDocument(id, VC);
	}

	public void OpenForPdfCosts(DeferredActionItem pr)
	{
		// Stored before the call starts because BlockVCForAction reads actionItem.
		this.actionItem = pr;
		this.CreateServiceCall<wsGetPDFCostAndChargesIn, wsGetPDFCostAndChargesOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsGetPDFCostAndChargesIn, wsGetPDFCostAndChargesOut>>(this.FetchPdfCostAndCharges)).SetSuccessHandler(new Action<wsGetPDFCostAndChargesIn, wsGetPDFCostAndChargesOut>(this.OnPdfCostAndChargesLoaded)).SetBusinessErrorsHandler(null).Start(1001);
	}

	protected override void BlockVCForAction(int pActionID)
	{
		// Runs before the base blocking and needs SecurityDetail to be bound.
		this.SecurityDetail.FlagMetaInformation(this.actionItem);
		base.BlockVCForAction(pActionID);
	}

	/// <summary>
	/// A buy order leaves out the quantity; a sell order passes AvailableQuantity, which only the
	/// portfolio constructor sets here.
	/// </summary>
	public SecurityOrder CreateMarketPickerPage(SecurityOperationTypeEnum direction)
	{
		if (direction.IsBuy())
		{
			return SecurityOrder.CreateBuyOrder(this.SecurityDetail, this.Description, this.IsinNumber, this.PortfolioAccount, this.DepositCountryName, this.DepositPlaceCode);
		}
		return SecurityOrder.CreateSellOrder(this.SecurityDetail, this.Description, this.IsinNumber, this.PortfolioAccount, this.AvailableQuantity, this.DepositCountryName, this.DepositPlaceCode);
	}

	public override void CatchEvent(Event pE)
	{
		// The base handling runs first. Any order book event marks a pending change, but only a
		// flagged event during ISIN lookup queues the order book.
		base.CatchEvent(pE);
		OrderBookEntriesEvent orderBookEntriesEvent = pE as OrderBookEntriesEvent;
		if (orderBookEntriesEvent == null)
		{
			return;
		}
		this.HasPendingChange = true;
		if (!orderBookEntriesEvent.Flag)
		{
			return;
		}
		if (this.IsIsinLookup)
		{
			this.PendingAction = new Action(this.OpenOrderBook);
		}
	}

	public override void OnFocus()
	{
		base.OnFocus();
		// The action runs at most once, because OpenOrderBook clears it after navigating.
		Action action = this.PendingAction;
		if (action == null)
		{
			return;
		}
		action();
	}

	void OpenOrderBook()
	{
		smobile.Navigator.OpenFinancialInstruments(FinInstrumentsPage.ORDER_BOOK, null);
		// Cleared so that later focus events do not open the order book again.
		this.PendingAction = null;
	}

	/// <summary>
	/// Returns one of two table strings: the first when an exchange is selected or during ISIN
	/// lookup.
	/// </summary>
	public string GetRotatorSection()
	{
		if (this.IsExchangeSelected || this.IsIsinLookup)
		{
			return StringTable.GetString(13476);
		}
		return StringTable.GetString(13493);
	}

	protected override void CreateNavigationEvent()
	{
	}

	void FetchSecurityFromIsin(ServiceContext context, comcore.comcoreResultHandler<wsSecuritiesGetSecurityFromIsinIn, wsSecuritiesGetSecurityFromIsinOut> cbk)
	{
		// Wraps the ISIN given to the lookup constructor in an ID.
		smobile.comcore.wsSecuritiesGetSecurityFromIsin(context, new ID (this.isin, 151), cbk);
	}

	void FetchPdfCostAndCharges(ServiceContext context, comcore.comcoreResultHandler<wsGetPDFCostAndChargesIn, wsGetPDFCostAndChargesOut> cbk)
	{
		// Requests the cost and charges document for the current IsinNumber and ValueCode.
		smobile.comcore.wsGetPDFCostAndCharges(context, this.IsinNumber, this.ValueCode, cbk);
	}

	void OnPdfCostAndChargesLoaded(wsGetPDFCostAndChargesIn request, wsGetPDFCostAndChargesOut response)
	{
		// Hands the returned file and path straight to the view for display.
		VC.PresentFile(response.file, response.path);
	}
}
