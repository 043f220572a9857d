/*
 * Maps the product-order enums and fee data to display images, colors and translated text, and
 * defines the list rows and two picker pages that use them. Each page starts a service call in
 * Init. Its success handler fills the page's list: CurrencyPickerPage.Currencies, or
 * PackageSelectionPage.PrimaryItems through BindData. Each page passes the user's choice back
 * through the callback delegate given to its constructor. Package cards carry OnSelect closures
 * that record the chosen package and then call NotifyPicked, so the page's Selected fields hold
 * the last card picked.
 */
using System;
using System.Collections.Generic;
using core2;
using System.Linq;

internal static class VpoDisplayExtensions {
	
	/// <summary>
	/// Any product type not listed, including an undefined enum value, falls through to
	/// SImages.Undefined.
	/// </summary>
	public static SImages ToProductImage(this VPOProductTypeEnum productType) {
		switch (productType) {
		case VPOProductTypeEnum.CURRENT_ACCOUNT:
			return SImages.ProductStoreCurrentAccount;
		case VPOProductTypeEnum.SAVING_ACCOUNT:
			return SImages.ProductStoreSavingAccount;
		case VPOProductTypeEnum.PERSONAL_LOAN:
			return SImages.ProductStorePersonalLoan;
		case VPOProductTypeEnum.SPENSION:
			return SImages.ProductStoreSPension;
		case VPOProductTypeEnum.CREDITCARD:
			return SImages.ProductStoreCard;
		case VPOProductTypeEnum.PACKAGE:
			return SImages.ProductStorePackage;
		case VPOProductTypeEnum.SPEEDINVEST:
			return SImages.ProductStoreSpeedInvest;
		}
		return SImages.Undefined;
	}
	
	/// <summary>
	/// EXPIRED and CANCELLED share the inactive image, and any other value yields
	/// SImages.Undefined.
	/// </summary>
	public static SImages ToHistoryImage(this HistoryOfRequestStatusEnum historyOfRequestStatus) {
		switch (historyOfRequestStatus) {
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_EXECUTED:
			return SImages.VPOOrderAchieved;
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_NONE:
			return SImages.VPOOrderAlert;
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_EXPIRED:
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_CANCELLED:
			return SImages.VPOOrderInactive;
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_IN_PROGRESS:
			return SImages.VPOOrderPending;
		}
		return SImages.Undefined;
	}
	
	/// <summary>
	/// Uses the same grouping as ToHistoryImage, so an image and its color stay paired; unmatched
	/// values get Black.
	/// </summary>
	public static SColors ToHistoryColor(this HistoryOfRequestStatusEnum historyOfRequestStatus) {
		switch (historyOfRequestStatus) {
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_EXECUTED:
			return SColors.Green;
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_NONE:
			return SColors.Orange;
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_EXPIRED:
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_CANCELLED:
			return SColors.Red;
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_IN_PROGRESS:
			return SColors.BlueTelvevel;
		}
		return SColors.Black;
	}
	
	/// <summary>
	/// Unlike the image and color mappings, an unmatched status does not fall back to an undefined
	/// value but to the "pending" text, while EXPIRED shows the same text as CANCELLED.
	/// </summary>
	public static string ToHistoryText(this HistoryOfRequestStatusEnum historyOfRequestStatus) {
		switch (historyOfRequestStatus) {
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_EXECUTED:
			return TranslationExtensions.Translate("vpo_order_status_executed", Dict.Main);
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_NONE:
			return TranslationExtensions.Translate("vpo_order_status_none", Dict.Main);
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_CANCELLED:
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_EXPIRED:
			return TranslationExtensions.Translate("vpo_order_status_cancelled", Dict.Main);
		case HistoryOfRequestStatusEnum.HISTORY_OF_REQUEST_IN_PROGRESS:
			return TranslationExtensions.Translate("vpo_order_status_in_progress", Dict.Main);
		}
		return TranslationExtensions.Translate("vpo_order_status_pending", Dict.Main);
	}
	
	/// <summary>
	/// A null fee object, a null amount or an amount near zero all give the same "free" text,
	/// checked in that order so the later checks never dereference null.
	/// </summary>
	public static string ToFeesText(this VPOFees vpo_fee) {
		if (vpo_fee == null) {
			return TranslationExtensions.Translate("vpo_order_fees_free", Dict.Main);
		}
		if (vpo_fee.feesAmount == null) {
			return TranslationExtensions.Translate("vpo_order_fees_free", Dict.Main);
		}
		if (DoubleExtensions.IsNearZero(vpo_fee.feesAmount.value)) {
			return TranslationExtensions.Translate("vpo_order_fees_free", Dict.Main);
		}
		// With a frequency set, the amount is shown unsigned and combined with the frequency
		// wording through a format string taken from the string table. Without one, the signed
		// amount from GetPretty is returned on its own.
		if (vpo_fee.feesFrequency != FeesFrenquencyEnum.NONE) {
			return (TranslationExtensions.TranslateFormat(StringTable.GetString(44156), new string[] { "vpo_order_fees_host", vpo_fee.feesAmount.GetPrettyUnsigned(), "vpo_order_fees_for", vpo_fee.feesFrequency.ToFeeFrequencyText() }));
		}
		return vpo_fee.feesAmount.GetPretty();
	}
	
	/// <summary>
	/// Returns an empty string for NONE or any other unlisted value, so callers get no frequency
	/// wording.
	/// </summary>
	public static string ToFeeFrequencyText(this FeesFrenquencyEnum frequency) {
		switch (frequency) {
		case FeesFrenquencyEnum.MONTHLY:
			return TranslationExtensions.Translate("vpo_frequency_monthly", Dict.Main);
		case FeesFrenquencyEnum.QUATERLY:
			return TranslationExtensions.Translate("vpo_frequency_quaterly", Dict.Main);
		case FeesFrenquencyEnum.WEEKLY:
			return TranslationExtensions.Translate("vpo_frequency_weekly", Dict.Main);
		case FeesFrenquencyEnum.YEARLY:
			return TranslationExtensions.Translate("vpo_frequency_yearly", Dict.Main);
		}
		return String.Empty;
	}	
	
	
	/// <summary>
	/// Only four product types have text here; every other type gives an empty string, which
	/// CurrencyPickerPage then uses as its title.
	/// </summary>
	public static string ToProductTypeText(this VPOProductTypeEnum productType) {
		switch (productType) {
		case VPOProductTypeEnum.CURRENT_ACCOUNT:
			return TranslationExtensions.Translate("checking_account", Dict.Main);
		case VPOProductTypeEnum.CREDITCARD:
			return TranslationExtensions.Translate("vpo_request_open_saving", Dict.Main);
		case VPOProductTypeEnum.PACKAGE:
			return TranslationExtensions.Translate("vpo_request_open_package", Dict.Main);
		case VPOProductTypeEnum.SAVING_ACCOUNT:
			return TranslationExtensions.Translate("saving_account", Dict.Main);
		}
		return String.Empty;
	}
	
	/// <summary>
	/// PACKAGE gets the "package" wording and every other type gets the generic "product" wording.
	/// </summary>
	public static string ToPackageHint(this VPOProductTypeEnum productType) {
		if (productType == VPOProductTypeEnum.PACKAGE) {
			return TranslationExtensions.Translate("package", Dict.Main);
		}
		return TranslationExtensions.Translate("product", Dict.Main);
	}
}

internal sealed class EmptyItem2 : ListItem {

}

internal class LabeledFlagItem : IndexedItem {
	public string Rank {
		get;
		set;
	}
	
	public bool IsFlagged {
		get;
		set;
	}
	
	/// <summary>
	/// The currency argument is stored as Rank and isEnabled as IsFlagged; the position goes to
	/// IndexedItem.Index.
	/// </summary>
	public LabeledFlagItem(
		string currency,
		bool isEnabled,
		int position) : base(position) {
		this.Rank = currency;
		this.IsFlagged = isEnabled;
	}
}

internal class ImageLabelItem : IndexedItem {
	public string Text;
	public SImages Image;
	
	public ImageLabelItem(
		string title,
		SImages image,
		int position) : base(position) {
		this.Text = title;
		this.Image = image;
	}
}

/// <summary>
/// Base for list rows that must remember their position; the constructor stores the given position
/// unchanged in Index.
/// </summary>
internal class IndexedItem : ListItem {
	public int Index;
	
	public IndexedItem(int position) {
		this.Index = position;
	}
}

internal sealed class CurrencyPickerPage : 
	ScreenBase3<ICurrencyPickerView>,
	ICurrencyPickerScreen,
	IScreen,
	IRemoteWithSessionC,
	IDataBound,
	IInternetServiceBound
{
	private string title;
	/// <summary>
	/// Stays null until OnCurrenciesLoaded runs, so the view should read Currencies only after the
	/// data is marked loaded.
	/// </summary>
	private List<VPOCurrency> currency_type_list;
	private readonly Func<CurrencyTypePickedArgs, bool> delegate_OnCurrencyTypePicked;
	
	private VPOProductTypeEnum product;
	public string Title {
		get {
			return title;
		}
		set {
			title = value;
		}
	}
	public string SectionTitle {
		get {
			return TranslationExtensions.Translate("select_currency_description", Dict.Main);
		}
	}
	public List<VPOCurrency> Currencies {
		get {
			return currency_type_list;
		}
		private set {
			currency_type_list = value;
		}
	}
	public VPOProductTypeEnum ProductType {
		get {
			return this.product;
		}
		private set {
			this.product = value;
		}
	}
	/// <summary>
	/// Starts as a fresh object holding only the constructor's currency code, and SelectCurrency
	/// replaces the whole object.
	/// </summary>
	public VPOCurrency SelectedCurrency = new VPOCurrency();
	
	public CurrencyPickerPage(
		VPOProductTypeEnum productType,
		string currency,
		Func<CurrencyTypePickedArgs, bool> delegate_OnCurrencyTypePicked,
		IViewPresenter pModal) : base(pModal) {
		SelectedCurrency.Currency = currency;
		this.ProductType = productType;
		this.delegate_OnCurrencyTypePicked = delegate_OnCurrencyTypePicked;
		// Saving accounts get their own "choose currency" title. Any other type uses
		// ToProductTypeText, which can be empty for types it does not list.
		this.Title = (this.ProductType == VPOProductTypeEnum.SAVING_ACCOUNT) ? TranslationExtensions.Translate("vpo_request_choose_saving_currency", Dict.Main) : this.ProductType.ToProductTypeText();
	}
	
	public override void Init() {
		base.Init();
		// The request is keyed on ProductType, and on success OnCurrenciesLoaded copies the
		// returned list before marking the data loaded.
		CreateServiceCall<wsVPOGetProductCurrenciesIn, wsVPOGetProductCurrenciesOut>()
		.SetStartAction(delegate(ServiceContext pContext, comcore.comcoreResultHandler<wsVPOGetProductCurrenciesIn, wsVPOGetProductCurrenciesOut> pHandler) {
		     smobile.comcore.wsVPOGetProductCurrencies(pContext, this.ProductType, pHandler);
		 })
		.SetSuccessHandler(OnCurrenciesLoaded)
		.SetBusinessErrorsHandler(null)
		.Run();
	}
	
	/// <summary>
	/// Replaces the whole selection object, so the currency passed to the constructor is dropped,
	/// and hands the picked currency on.
	/// </summary>
	public void SelectCurrency(VPOCurrency tmp_currency) {
		SelectedCurrency = tmp_currency;
		delegate_OnCurrencyTypePicked(new CurrencyTypePickedArgs(SelectedCurrency.Currency));
	}
	
	public void OnCurrenciesLoaded(
		wsVPOGetProductCurrenciesIn pRequest,
		wsVPOGetProductCurrenciesOut pResponse) {
		// The list is copied with ToList, so the page's list is separate from the response's
		// collection.
		this.Currencies = pResponse.currencyList.ToList();
		SetDataLoaded();
	}
	
	protected override void CreateNavigationEvent() {
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeVPOPickProductCurrency, this.Navigation.Source, null);
	}
}

internal sealed partial class PackageSelectionPage : 
	DataScreenBase<IModalPresenter, wsVPOGetProductPackagesIn, wsVPOGetProductPackagesOut>,
	IPackageSelectionScreen,
	IScreen,
	IRemoteWithSessionC,
	IDataBound,
	IInternetServiceBound
{
	private string title;
	private int packageType;
	private List<ListItem> package_list;
	private List<ListItem> insurace_list;
	
	public ID SelectedId;
	public string SelectedCode;
	private readonly Func<PackagePickedArgs, bool> delegate_OnPackagePicked;
	public bool IsPackageUpgrade;
	/// <summary>
	/// Static, so it is shared by every instance, and each new PackageSelectionPage resets it to
	/// false in its constructor.
	/// </summary>
	public static bool IsUpgradeChecked;
	public string SelectedPackage;
	private readonly ProductOrderData ProductType;
	
	public string ProductLabel {
		get {
			return title;
		}
		set {
			title = value;
		}
	}
	public string InstructionText {
		get {
			return TranslationExtensions.Translate("vpo_request_which_package_to_open", Dict.Main);
		}
	}
	public int PackageType {
		get {
			return packageType;
		}
		private set {
			packageType = value;
		}
	}
	public List<ListItem> PrimaryItems {
		get {
			return package_list;
		}
		private set {
			package_list = value;
		}
	}
	public List<ListItem> Items {
		get {
			return insurace_list;
		}
		private set {
			insurace_list = value;
		}
	}
	
	/// <summary>
	/// The package type is stored in PackageType.
	/// </summary>
	public PackageSelectionPage(
		int packageType,
		ProductOrderData productType,
		Func<PackagePickedArgs, bool> delegate_OnPackagePicked,
		IViewPresenter pModal) : base(pModal) {
		this.PackageType = packageType;
		this.delegate_OnPackagePicked = delegate_OnPackagePicked;
		IsUpgradeChecked = false;
		this.ProductType = productType;
		this.ProductLabel = this.ProductType.productType.ToProductTypeText();
	}
	
	public override void Init() {
		base.Init();
		// The request sends the whole ProductOrderData. The success handler RePopulate leads to
		// BindData, which builds the package cards.
		CreateServiceCall<wsVPOGetProductPackagesIn, wsVPOGetProductPackagesOut>()
		.SetStartAction(delegate(ServiceContext pContext, comcore.comcoreResultHandler<wsVPOGetProductPackagesIn, wsVPOGetProductPackagesOut> pHandler) {
		     smobile.comcore.wsVPOGetProductPackages(pContext, this.ProductType, pHandler);
		 })
		.SetSuccessHandler(RePopulate)
		.SetBusinessErrorsHandler(null)
		.Run();
	}
	
	/// <summary>
	/// Builds a fixed sequence: the card, a spacer, the content title, then one header row per tag.
	/// For example, a card with tags ["A","B"] gives five rows, and null Tags gives three. The
	/// result replaces Items.
	/// </summary>
	public void BuildItems(ProductCardDataItem pResponse) {
		List<ListItem> tempList = new List<ListItem>();
		tempList.Add(new ProductCardWrapperItem() {
		                 Card = pResponse,
		             });
		tempList.Add(new EmptyItem());
		tempList.Add(new ContentItem() {
		                 Content = TranslationExtensions.Translate("package_content_list_title", Dict.Main),
		             });
		if (pResponse.Tags != null) {
			Array.ForEach(pResponse.Tags, (pTag) => {
			              tempList.Add(new HeaderItem() {
			                               Header = pTag,
			                           });
			              });
		}
		this.Items = tempList;
	}
	
	public override bool BindData(
		wsVPOGetProductPackagesIn pRequest,
		wsVPOGetProductPackagesOut pResponse) {
		// The upgrade flag is stored before the cards are built, so every later pick passes the
		// value from this response.
		this.IsPackageUpgrade = pResponse.isPackageUpgrade;
		this.BuildPackageItems(pResponse);
		return true;
	}
	
	/// <summary>
	/// One card per package; picking a card picks its package.
	/// </summary>
	private void BuildPackageItems(wsVPOGetProductPackagesOut pResponse) {
		// A null packages array becomes an empty list instead of failing. A package without fees
		// gets a null Currency through the null-conditional call.
		this.PrimaryItems = (pResponse.packages ?? new VPOProduct[0]).Select(package => (ListItem)new ProductCardWrapperItem() {
			Card = new ProductCardDataItem() {
				Id = package.id,
				Brand = package.label,
				Description = package.description,
				Currency = package.fees?.ToFeesText(),
				Tags = package.infoListing,
				OnSelect = id => {
					this.SelectedId = id;
					this.SelectedCode = package.codePackage;
					this.SelectedPackage = package.label;
					this.NotifyPicked();
				},
			},
		}).ToList();
	}
	
	/// <summary>
	/// Sends whatever is in the Selected fields right now; before any card is picked, these are
	/// still their default values.
	/// </summary>
	public void NotifyPicked() {
		this.delegate_OnPackagePicked(new PackagePickedArgs(this.SelectedId, this.SelectedCode, this.IsPackageUpgrade, this.SelectedPackage));
	}
	
	public override void OnFocus() {
		base.OnFocus();
		// When the page regains focus while base.IsBusy is true, the current selection is passed
		// to the callback again.
		if (base.IsBusy) {
			this.NotifyPicked();
		}
	}
	
	protected override void CreateNavigationEvent() {
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeVPOSelectedPackage, base.Navigation.Source, null);
	}
}
