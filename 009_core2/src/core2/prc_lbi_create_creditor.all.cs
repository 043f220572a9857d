/*
 * Builds the screens of a creditor and account flow. The creditor picker keeps a working list of
 * picked creditors, adds or removes entries by creditorId, refreshes its IsEmpty and ShowsHint
 * flags and marks data loaded after each edit, and hands the list to a callback on confirmation.
 * The single account picker loads current accounts through a service call, selects a lone
 * qualifying account itself and builds an overview. The creditor change screen sends the IBANs and
 * creditors to a service when it initializes and shows the first server message, or a translated
 * fallback, on business errors. The presentation classes feed translated texts and list items to
 * FeaturePresentationScreen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// The presenter-side marks the screens below name in their base lists, and the views their
// presenters drive.
interface ICreditorPickerView { }
interface IAccountPickerView { }
interface ICreditorChangeView { }
interface IPresentationView { }
interface CreditorChangeModel : IViewPresenter { }
interface FeaturePresentationModel : IViewPresenter { }

#region CreditorPickerScreen.cs

internal partial class CreditorPickerScreen : ScreenBase3<ICreditorsView>, ICreditorPickerView, IScreen, core2.IWeakAuthentificationC, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound
{
	
	public const int Version = 1;
	
	/// <summary>
	/// Receives the confirmed selection from ConfirmSelection; set once in the constructor.
	/// </summary>
	private readonly System.Func<core2.CreditInfoListPickedArgs, bool> _mPickCallback;
	
	/// <summary>
	/// Lower bound that MeetsMinimum compares counts against.
	/// </summary>
	private readonly int _mMinimumCount;
	
	/// <summary>
	/// True while no creditor is held, because the two-argument SetCreditorProceedButtonEnable
	/// always receives the negation of HasCreditor.
	/// </summary>
	public bool IsEmpty
	{
		get;
		private set;
	}
	
	/// <summary>
	/// False after construction and true after any add or remove, since Synchronize passes true
	/// where the constructor passes false.
	/// </summary>
	public bool ShowsHint
	{
		get;
		private set;
	}
	
	public bool IsSearchMode
	{
		get;
		private set;
	}
	
	public bool CanProceed
	{
		get;
		private set;
	}
	
	public core2.LinkedBankingMobilityDocumentEnum DocumentType
	{
		get;
		private set;
	}
	
	public System.Collections.Generic.List<core2.CreditorInfo> Creditors
	{
		get;
		private set;
	}
	
	/// <summary>
	/// Starts as a new list copied from the old array, so edits here leave the caller's array
	/// untouched.
	/// </summary>
	public System.Collections.Generic.List<core2.CreditorInfo> PickedCreditors
	{
		get;
		private set;
	}

	/// <summary>
	/// A null old list becomes an empty list, so PickedCreditors is never null after construction.
	/// </summary>
	public CreditorPickerScreen(System.Func<core2.CreditInfoListPickedArgs, bool> pPickCallback, core2.CreditorInfo[] oldCreditorInfoList, core2.LinkedBankingMobilityDocumentEnum oBusinessProcess, IViewPresenter pModel):
		base(pModel)
	{
		if(oldCreditorInfoList != null)
		{
			this.PickedCreditors = oldCreditorInfoList.ToList();
		}
		else
		{
			this.PickedCreditors = new System.Collections.Generic.List<core2.CreditorInfo>();
		}
		
		_mPickCallback = pPickCallback;
		this.DocumentType = oBusinessProcess;
		// With an old list of two creditors this gives IsEmpty false and ShowsHint false; with a
		// null list, IsEmpty true.
		this.SetCreditorProceedButtonEnable(!this.HasCreditor(), false);
	}

	public override void Init()
	{
		base.Init();
		// The picked list is ready from the constructor, so the screen is marked loaded without a
		// service call.
		SetDataLoaded();
	}
	
#region logic		
	
	/// <summary>
	/// With a minimum of 1, a count of 0 returns false and a count of 1 returns true.
	/// </summary>
	public bool MeetsMinimum(int intCreditorListCount)
	{
		return intCreditorListCount >= _mMinimumCount;
	}
	
	
	/// <summary>
	/// IsSearchMode is never assigned in this class, so it keeps its default false unless a base
	/// class sets it. Until it does, every toggle removes the creditor.
	/// </summary>
	public bool ToggleCreditor(core2.CreditorInfo pCI)
	{
		if(this.IsSearchMode)
		{
			this.OnAddCreditor(pCI);
		}
		else
		{
			this.OnRemoveCreditor(pCI);
		}
		
		// Returns true whatever the add or remove returned, including false for a null creditor.
		return true;
	}
	
	
	private bool OnAddCreditor(core2.CreditorInfo pCreditorInfo)
	{
		// A null creditor is rejected before Synchronize, so the flags stay as they were.
		if(pCreditorInfo == null)
		{
			return false;
		}
		
	
		// Creditors are kept unique by creditorId, so picking one already in PickedCreditors changes
		// nothing but still triggers Synchronize.
		if (!this.PickedCreditors.Any(x => x.creditorId.Equals(pCreditorInfo.creditorId)))
		{
			this.PickedCreditors.Add(pCreditorInfo);
		}
		
		this.Synchronize();
		return true;
	}
	
	
	private bool OnRemoveCreditor(core2.CreditorInfo pCreditorInfo)
	{
		if(pCreditorInfo == null)
		{
			return false;
		}
		
		if (this.PickedCreditors.Any(x => x.creditorId.Equals(pCreditorInfo.creditorId)))
		{
			this.PickedCreditors.Remove(pCreditorInfo);
		}
		
		// Synchronize runs even when nothing matched, so ShowsHint turns true on any non-null
		// toggle.
		this.Synchronize();
		
		return true;
	}
	
	private void SetCreditorProceedButtonEnable()
	{
		// CanProceed turns true as soon as at least one creditor is held. Nothing in this class calls
		// this overload.
		this.CanProceed = this.PickedCreditors != null && this.PickedCreditors.Count > 0;
	}
	
	/// <summary>
	/// Only sets IsEmpty and ShowsHint; CanProceed is not touched by this overload.
	/// </summary>
	private void SetCreditorProceedButtonEnable(bool proceedButtonEnable, bool isEditedMode)
	{
		this.IsEmpty = proceedButtonEnable;
		this.ShowsHint = isEditedMode;
	}
	
	/// <summary>
	/// After an edit, the proceed state follows the held creditors and the view is redrawn.
	/// </summary>
	private void Synchronize()
	{
		// Removing the last creditor makes HasCreditor false, so IsEmpty becomes true and
		// ShowsHint true.
		this.SetCreditorProceedButtonEnable(!this.HasCreditor(), true);
		SetDataLoaded();
	}

	private bool HasCreditor()
	{
		return this.PickedCreditors != null && this.PickedCreditors.Count > 0;
	}
	
	public void ConfirmSelection()
	{
		// The callback gets a copy of PickedCreditors as an array, so later toggles don't change what
		// was passed. Its return value is ignored.
		_mPickCallback(new core2.CreditInfoListPickedArgs(this.PickedCreditors.ToArray()));
	}
#endregion logic
	
	protected override void CreateNavigationEvent() {
		// Logs the creditor search navigation with the source this screen was opened from.
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.InvokeBMCreditorSearch, base.Navigation.Source, null);
	}
}

#endregion CreditorPickerScreen.cs


#region SingleAccountPicker2.cs

/// <summary>
/// Account picker seeded with one preselected account, which the base receives as a one-item list
/// together with false as its last argument.
/// </summary>
internal class SingleAccountPicker2 : AccountPickerBase, IAccountPickerView, IAccountValidation, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC, core2.IBlockRestrictedUsers
{
	
	public override string Title
	{
		get {
			// Both texts are looked up by id on every read and translated through the Main
			// dictionary.
			return TranslationExtensions.Translate(StringTable.GetString(82013), core2.Dict.Main);
		}
	}
	
	public override string Instruction
	{
		get {
			return TranslationExtensions.Translate(StringTable.GetString(82110), core2.Dict.Main);
		}
	}

	public SingleAccountPicker2(System.Func<core2.AccountPickedArgs, bool> pPickCallback, core2.Account selectedAccount, IViewPresenter pModel):
		base(pPickCallback, new System.Collections.Generic.List<core2.Account>{selectedAccount}, pModel, false)
	{
	}
	
	public override void Init() {
		base.Init();
		// Requests the current accounts with a bank filter; business errors get a null handler
		// here.
		CreateServiceCall<core2.wsGetCurrentAccountsByBankIn, core2.wsGetCurrentAccountsByBankOut>()
			.SetStartAction((pService, pHandler) => core2.smobile.comcore.wsGetCurrentAccountsByBank(pService, core2.BankFilterEnum.BRIDALIXONLY, pHandler))
			.SetSuccessHandler(this.OnAccountsLoaded)
			.SetBusinessErrorsHandler(null)
			.Run();
	}
	
	private void OnAccountsLoaded(core2.wsGetCurrentAccountsByBankIn pIn, core2.wsGetCurrentAccountsByBankOut pOut)
	{
		// Selects the account only when exactly one comes back and it qualifies for mobility
		// banking; with two or more, the choice is left to the user.
		if(pOut != null && pOut.accounts.Length == 1 && pOut.accounts[0].IsValidForMobilityBanking())
		{
			this.SelectAccount(pOut.accounts[0]);
		}
		// The overview is built from every returned account, whether or not one was selected, and
		// then the screen is marked loaded.
		Overview = new AccountTypesOverview(pOut.accounts);
		SetDataLoaded();
	}
	
	/// <summary>
	/// Only the first entry is checked: [account, null] passes, [null, account] fails, and a null
	/// or empty list fails.
	/// </summary>
	public override bool AreValidAccounts(System.Collections.Generic.List<core2.Account> pAccounts)
	{
		if(pAccounts != null && pAccounts.Count > 0)
		{
			return pAccounts[0] != null;
		}
		
		return false;
	}
	
	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.InvokeBMNewAccountPicker, Navigation.Source, null);
	}
}
#endregion SingleAccountPicker2.cs

#region CreditorChangeScreen.cs		

internal partial class CreditorChangeScreen : ScreenBase3<CreditorChangeModel>, ICreditorChangeView, IScreen, core2.IWeakAuthentificationC, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound
{
	public System.Collections.Generic.List<core2.StepItem> Steps
	{
		get;
		set;
	}
	
	/// <summary>
	/// Captured in the constructor and sent unchanged by the service call in Init.
	/// </summary>
	private string OldIBAN;
	private string NewIBAN;
	private core2.CreditorInfo[] NewOORList;
	
	public CreditorChangeScreen(string pOldIban, string pNewIban, core2.CreditorInfo[] pNewCreditorInfo, IViewPresenter pModel):
		base(pModel)
	{
		this.Steps = new System.Collections.Generic.List<core2.StepItem>();
		OldIBAN = pOldIban;
		NewIBAN = pNewIban;
		NewOORList = pNewCreditorInfo;
	}

	public override void Init()
	{
		base.Init();
		
		// The change demand is sent as soon as the screen initializes, with no confirmation step
		// in this class.
		CreateServiceCall<core2.wsDemandCreditorChangeIn, core2.wsDemandCreditorChangeOut>()
			.SetStartAction((pService, pHandler) => core2.smobile.comcore.wsDemandCreditorChange(pService, OldIBAN, NewIBAN, NewOORList, pHandler))
			.SetSuccessHandler(this.OnCreditorChangeDemanded)
			.SetBusinessErrorsHandler(this.OnCreditorChangeErrors)
			.Run();
	}
	
	private void OnCreditorChangeDemanded(core2.wsDemandCreditorChangeIn pRequest, core2.wsDemandCreditorChangeOut pResponse)
	{
		// The response content is not read; success only marks the screen loaded.
		SetDataLoaded();
	}

	private void OnCreditorChangeErrors(core2.wsBusinessError[] pErrorList)
	{
		string strServerFormattedError = null;
		
		// Only the first error's clientMsg is used; any further errors are ignored.
		if(pErrorList != null && pErrorList.Length > 0)
		{
			core2.wsBusinessError l_Error = pErrorList[0];
			if(l_Error != null)
			{
				strServerFormattedError = l_Error.clientMsg;
			}
		}
		
		// Falls back to a translated text when no errors arrive, the first is null, or its message
		// is empty.
		if(string.IsNullOrEmpty(strServerFormattedError))
		{
			strServerFormattedError = TranslationExtensions.Translate(StringTable.GetString(82076), core2.Dict.Main);
		}

		// Passes an empty delegate as the callback, so dismissing the feedback runs nothing from
		// this class.
		View.ShowFeedback(false, strServerFormattedError, delegate{}, true);
	}
	
	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeBMResult, Navigation.Source, null);
	}

	public void RedirectToCommunicationDocument()
	{
		// Redirects with direct access as the source and no target.
		core2.smobile.Navigator.RedirectToCommunicationDocument(new RedirectionState(core2.InvokationSource.direct_access, core2.RedirectionTarget.none, null));
	}
}
#endregion CreditorChangeScreen.cs


#region IntroPresentation.cs

namespace core2
{
	/// <summary>
	/// Mutable holder for one step entry, the element type of CreditorChangeScreen.Steps; every
	/// property is a plain get and set over its backing field.
	/// </summary>
	public class StepItem
	{
		private string _title;
		private string _description;
		private SImages _icon;
		private StepPosition _position;

		public StepItem()
		{
		}

		public string Title {
			get {
				return _title;
			}
			set {
				_title = value;
			}
		}
		public string Description {
			get {
				return _description;
			}
			set {
				_description = value;
			}
		}
		public SImages Icon {
			get {
				return _icon;
			}
			set {
				_icon = value;
			}
		}
		public StepPosition Position {
			get {
				return _position;
			}
			set {
				_position = value;
			}
		}
	}
}

/// <summary>
/// Supplies the texts FeaturePresentationScreen shows; Redirect and Items are left null until
/// whoever builds it assigns them.
/// </summary>
internal class IntroPresentation : IRedirectSelectionView
{
	private System.Action _redirect;
	private ListItem[] _items;

	public string Title {
		get {
			return TranslationExtensions.Translate(StringTable.GetString(89778), core2.Dict.Main);
		}
	}

	public string ButtonName {
		get {
			return TranslationExtensions.Translate(StringTable.GetString(89750), core2.Dict.Main);
		}
	}

	public System.Action Redirect {
		get {
			return _redirect;
		}
		set {
			_redirect = value;
		}
	}

	public ListItem[] Items {
		get {
			return _items;
		}
		set {
			_items = value;
		}
	}
}

#endregion IntroPresentation.cs


#region ConfirmationPresentation.cs

/// <summary>
/// Same shape as IntroPresentation, differing only in the string ids used for its title and button.
/// </summary>
internal class ConfirmationPresentation : IRedirectSelectionView
{
	private System.Action _redirect;
	private ListItem[] _items;

	public string Title {
		get {
			return TranslationExtensions.Translate(StringTable.GetString(90077), core2.Dict.Main);
		}
	}

	public string ButtonName {
		get {
			return TranslationExtensions.Translate(StringTable.GetString(89095), core2.Dict.Main);
		}
	}

	public System.Action Redirect {
		get {
			return _redirect;
		}
		set {
			_redirect = value;
		}
	}

	public ListItem[] Items {
		get {
			return _items;
		}
		set {
			_items = value;
		}
	}
}

#endregion ConfirmationPresentation.cs

#region FeaturePresentationScreen.cs

internal class FeaturePresentationScreen : ScreenBase3<FeaturePresentationModel>, IPresentationView, IScreen, core2.IWeakAuthentificationC
{
	/// <summary>
	/// Either presentation class can be placed here, since both implement IRedirectSelectionView.
	/// </summary>
	private IRedirectSelectionView oTargetVM;
	
	public IRedirectSelectionView Presentation {
		get {
			return oTargetVM;
		}
		set
		{
			oTargetVM = value;
		}
	}
	
	public FeaturePresentationScreen(IRedirectSelectionView generic, IViewPresenter model):
		base(model)
	{
		Presentation = generic;
	}

	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeFeaturePresentation, Navigation.Source, null);
	}
}
#endregion FeaturePresentationScreen.cs

#region LottieItem.cs

/// <summary>
/// These list item classes differ in what Rank holds: here a core2.SLotties value, in the others a
/// string.
/// </summary>
internal class LottieItem : ListItem
{
	public core2.SLotties Rank
	{
		get;
		set;
	}

	public LottieItem()
	{
	}
	
}
#endregion LottieItem.cs

#region TextItem2.cs

internal class TextItem2 : ListItem
{
	public string Rank
	{
		get;
		set;
	}

	public TextItem2()
	{
	}
	
}
#endregion TextItem2.cs

#region CaptionItem.cs

internal class CaptionItem : ListItem
{
	public string Rank
	{
		get;
		set;
	}
	
	public CaptionItem()
	{
	}
}
#endregion CaptionItem.cs

#region HintedCaptionItem.cs

internal class HintedCaptionItem : ListItem
{
	/// <summary>
	/// Public field rather than a property, carried next to Rank.
	/// </summary>
	public string Hint;
	
	public string Rank
	{
		get;
		set;
	}
	
	public HintedCaptionItem()
	{
	}
}
#endregion HintedCaptionItem.cs
