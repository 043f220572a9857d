/*
 * Loads the user's payment accounts and phone numbers, and holds the phone and account the user
 * has picked for registration. LoadAccountsAndPhones calls the service; on success both lists are
 * replaced, and any selection no longer in them is cleared before the page is marked loaded. A
 * LoanOverviewRefreshEvent does not reload at once. It stores LoadAccountsAndPhones as a pending
 * action that runs on the next OnFocus and is then cleared. RegisterRequest sends the selected
 * phone's code and reference with the account's subtitle, and OnRegistered opens the token page
 * using the returned maximum token length.
 */
#pragma warning disable 0108, 0162, 0219, 1591, 1712

using System;
using System.Collections.Generic;
using System.Linq;

internal partial class PayconiqSetupPage:ScreenBase3<IDataDisplayView>, IPayconiqSetup, IScreen, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC {
	public string Field1;
	public string Field2;
	public string Field3;
	public string Field4;
	public string Field5;
	public string Field6;
	public const int ModeSelect=1;
	public const int ModeRegister=2;
	List<core2.PhoneNumber> phoneNumbers;
	List<core2.PayconiqAccount> accounts;
	public List<ListItem> listItems = new List<ListItem>();
	AmountEntry selectedAccount;
	TripleKeyItem selectedPhone;
	Action pendingAction;
	
	public AmountEntry SelectedAccount { get{return selectedAccount;} private set{selectedAccount = value;}}
	public TripleKeyItem SelectedPhone { get{return selectedPhone;} private set{selectedPhone = value;}}
	public PayconiqSetupPage(IViewPresenter presenter):base(presenter) {}
	public void SetSelectedPhone(TripleKeyItem phone) {
		SelectedPhone = phone;
	}
	
	public void SetSelectedAccount(AmountEntry account) {
		SelectedAccount = account;
	}
	
	public Boolean IsSelectionMissing() {
		// The result is true only when an account with a subtitle and a phone with both code and
		// reference are set; any missing piece gives false.
		if (SelectedAccount == null || SelectedAccount.Subtitle == null) return false;
		if (SelectedPhone == null || SelectedPhone.Code == null || SelectedPhone.Reference == null) return false;
		return true;
	}
	internal void LoadAccountsAndPhones() { 
		CreateServiceCall<core2.wsPayconiqUserAccountsAndPhoneNumbersIn,core2.wsPayconiqUserAccountsAndPhoneNumbersOut>()
			.SetStartAction(core2.smobile.comcore.wsPayconiqUserAccountsAndPhoneNumbers)
			.SetSuccessHandler(OnAccountsAndPhonesLoaded)
			.SetBusinessErrorsHandler(ShowBusinessError)
			.Start(1);
	}
	/// <summary>
	/// The loaded lists replace the old ones, then selections they no longer hold are dropped.
	/// </summary>
	void OnAccountsAndPhonesLoaded(core2.wsPayconiqUserAccountsAndPhoneNumbersIn request, core2.wsPayconiqUserAccountsAndPhoneNumbersOut response) {
		// The lists are copies of the response arrays, and ValidateSelections reads them, so it
		// must run after both are assigned.
		phoneNumbers = new List<core2.PhoneNumber>(response.PhoneNumbers);
		accounts = new List<core2.PayconiqAccount>(response.Accounts);
		ValidateSelections();
		SetDataLoaded();
	}
	public void ValidateSelections() {
		if (SelectedPhone != null) {
			// A phone matches when its Prefix equals the selection's Code and its Phone equals the
			// selection's Reference, as in MatchesSelectedPhone.
			var phoneFound = phoneNumbers.Any(MatchesSelectedPhone);
			if (!phoneFound) SelectedPhone = null;
		}
		if (SelectedAccount != null) {
			// An account matches when its Iban equals the selection's Subtitle.
			var accountFound = accounts.Any(MatchesSelectedAccount);
			if (!accountFound) SelectedAccount = null;
		}
	}
	public void OnRegistered(core2.wsPayconiqRegisterIn request, core2.wsPayconiqRegisterOut response) {
		core2.smobile.Navigator.OpenPayconiqToken(response.MaxTokenLength);
	}
	void ShowBusinessError(core2.wsBusinessError[] errors) {
		// Errors without a first client message show nothing and leave the page not marked loaded.
		if (errors != null && errors.Length>0 && errors[0] != null && string.IsNullOrEmpty(errors[0].clientMsg)==false) { 
			if (View != null) View.ShowFeedback(false,errors[0].clientMsg, null,false); 
			SetDataLoaded();
		}
	}
	public override void CatchEvent(core2.Event pE) {
		base.CatchEvent(pE);
		if (pE is LoanOverviewRefreshEvent)
		pendingAction = LoadAccountsAndPhones;
	}
	public override void OnFocus() {
		base.OnFocus();
		if (pendingAction == null) return;
		pendingAction();
		// Cleared after running, so a later focus does not reload again.
		pendingAction = null;
	}
	public void OpenContactPage() {
		core2.smobile.Navigator.OpenPayconiqContact();
	}
	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePYQSetup,Navigation.Source,null);
	}
	Boolean MatchesSelectedPhone(core2.PhoneNumber phone) {
		return phone.Prefix == SelectedPhone.Code && phone.Phone == SelectedPhone.Reference;
	}
	Boolean MatchesSelectedAccount(core2.PayconiqAccount account) {
		return account.Iban == SelectedAccount.Subtitle;
	}
	private sealed class RegisterRequest {
		public PayconiqSetupPage Page;
		public string Value;
		public RegisterRequest() {
		}
		internal void Send(core2.ServiceContext context, core2.comcore.comcoreResultHandler<core2.wsPayconiqRegisterIn,core2.wsPayconiqRegisterOut> handler) {
			// The selected phone and account are read when the request is sent, so both must be
			// set by then.
			core2.smobile.comcore.wsPayconiqRegister(context, Page.SelectedPhone.Code, Page.SelectedPhone.Reference, Page.SelectedAccount.Subtitle, Value, handler);
		}
	}

}
