/*
 * Loads the user's Payconiq accounts when the screen initializes, turns each into an amount entry
 * for the list, and records which entries the user picks as source and target. Init starts the
 * service call, and OnAccountsLoaded fills AccountItems and marks the data as loaded. SelectSource
 * and SelectTarget rebuild Account objects from the chosen entry and set the flags that
 * CanContinue checks. ConfirmSelection first reports the choice through the callback given at
 * construction and then pops the screen; for the send-and-receive type, the pop waits until both
 * picks are made.
 */
using System;
using core2;
using System.Collections.Generic;

partial class AccountPickerViewModel : ScreenBase3<IItemListView>, IAccountPickerScreen, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
	// Members
	private List<ListItem> accountItems;
	public string searchText;
	public string filterText;
	public string emptyText;
	public AccountType accountType;
	public Account selectedAccount;
	public Account pendingAccount;
	private List<Account> accounts;
	/// <summary>
	/// Callback supplied at construction; ConfirmSelection invokes it with the chosen entry before
	/// navigating away and skips it when it is null.
	/// </summary>
	private Func<AccountChangeArgs, bool> unscheduleAction;
	private bool sourceSelected;
	private bool targetSelected;
	public List<ListItem> AccountItems
	{
		get { return accountItems; }
		set { accountItems = value; }
	}
	/// <summary>
	/// Reads and writes the config store's debug flag; because it shares its name with the base
	/// class member, CreateNavigationEvent has to reach the navigation source through base.
	/// </summary>
	public bool Navigation
	{
		get { return smobile.configStore.IsDebugMode; }
		set { smobile.configStore.IsDebugMode = value; }
	}

	// Constructor
	public AccountPickerViewModel(AccountType type, Func<AccountChangeArgs, bool> unscheduleAction,
	                       IViewPresenter view) : base (view)
	{
		this.unscheduleAction = unscheduleAction;
		this.accountType = type;
	}

	public override void Init()
	{
		base.Init();
		CreateServiceCall<wsPayconiqUserAccountsIn, wsPayconiqUserAccountsOut>().SetStartAction(smobile.comcore.wsPayconiqUserAccounts).SetSuccessHandler(OnAccountsLoaded).SetBusinessErrorsHandler(null).Run();
	}

	// RequestProxy
	public void OnAccountsLoaded(wsPayconiqUserAccountsIn In, wsPayconiqUserAccountsOut Out)
	{
		// The list is filled only when the response holds at least one account and accountType
		// equals the enum's default value; otherwise AccountItems stays as it was, yet the data is
		// still marked as loaded below.
		if (Out != null && Out.Accounts != null && Out.Accounts.Length != 0 && this.accountType == default(AccountType))
			SetAccountsList (Array.ConvertAll (Out.Accounts, ToAccountItem));
        this.SetDataLoaded();
	}

	private void SetAccountsList(AmountEntry[] pItems)
	{
		AccountItems = new List<ListItem>(pItems);
	}

	/// <summary>
	/// Maps a Payconiq account to a list row: the account name becomes the title, the IBAN the
	/// subtitle and the balance the amount.
	/// </summary>
	public AmountEntry ToAccountItem(PayconiqDetailedAccount detailedAccount)
	{
        return new AmountEntry { 
            Amount = detailedAccount.Account.Amount,
            Subtitle = detailedAccount.Account.Iban,
            Title = detailedAccount.Account.Name,
        };
	}

	internal void CloseAccountPicker()
	{
		smobile.Navigator.Pop(false);
	}

	/// <summary>
	/// Rebuilds an account from the row's title, subtitle and amount; the flag that CanContinue
	/// needs is set only when the accounts list holds at least one entry.
	/// </summary>
	public void SelectSource(AmountEntry account)
	{
        this.selectedAccount = new Account
        {
            label = account.Subtitle,
            balance = account.Amount,
            owner = new Owner { name = account.Title }
        };
		if (this.accounts != null && this.accounts.Count > 0)
			this.sourceSelected = true;
	}

	public void SelectTarget(AmountEntry account)
	{
        this.pendingAccount = new Account
        {
            label = account.Subtitle,
            balance = account.Amount,
            owner = new Owner { name = account.Title }
        };
		if (this.accounts != null && this.accounts.Count > 0)
			this.targetSelected = true;
	}

	public bool CanContinue()
	{
		return this.sourceSelected &&
			this.targetSelected;
	}

	public void ConfirmSelection(AmountEntry account)
	{
		if (this.unscheduleAction != null)
			this.unscheduleAction(new AccountChangeArgs(account));
		// For SEND_AND_RECEIVE, the screen closes only once both source and target are selected;
		// any other type closes right away.
		if (this.accountType == AccountType.SEND_AND_RECEIVE)
		{
			if (this.CanContinue())
				smobile.Navigator.Pop(this.CanReturn());
		}
		else
			smobile.Navigator.Pop(this.CanReturn());
	}

	protected override void CreateNavigationEvent()
	{
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePYQAccount, base.Navigation.Source, null);
	}
}
