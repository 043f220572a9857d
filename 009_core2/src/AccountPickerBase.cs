/*
 * Keeps the chosen accounts for an account-picking screen and returns them through a callback. The
 * constructor uses the supplied list only when the subclass's AreValidAccounts accepts it;
 * otherwise the selection starts empty. SelectAccount either replaces the selection or adds to it,
 * depending on the multi-select flag. Done passes the current list to the callback.
 */
using System;
using System.Collections.Generic;

using core2;

internal abstract class AccountPickerBase : ScreenBase3<IAccountPickerArgs>, IAccountValidation, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
	private AccountsOverview overview;

	private List<Account> selectedAccounts;

	private Func<AccountPickedArgs, bool> pickedCallback;

	private bool  isMultiSelect;

	private string  title;

	private readonly string  instruction;

	public AccountsOverview Overview
	{
		get
		{
			return overview;
		}
		set
		{
			overview = value;
		}
	}

	public List<Account> SelectedAccounts
	{
		get
		{
			return selectedAccounts;
		}
		set
		{
			selectedAccounts = value;
		}
	}

	public bool IsMultiSelect
	{
		get
		{
			return isMultiSelect;
		}
		private set
		{
			isMultiSelect = value;
		}
	}

	public virtual string Title
	{
		get
		{
			return title;
		}
		protected set
		{
			title = value;
		}
	}

	public virtual string Instruction
	{
		get
		{
			return instruction;
		}
	}

	protected AccountPickerBase(Func<AccountPickedArgs, bool> pCallback, List<Account> pAccounts, IViewPresenter pPresenter, bool pMultiSelect = false) : base(pPresenter)
	{
		// AreValidAccounts is called from this constructor, so a subclass override runs before the
		// subclass's own constructor body. It must not rely on fields that body sets.
		if (AreValidAccounts(pAccounts))
		{
			SelectedAccounts = pAccounts;
		}
		else
		{
			SelectedAccounts = new List<Account>();
		}
		pickedCallback = pCallback;
		IsMultiSelect = pMultiSelect;
	}

	public abstract bool AreValidAccounts(List<Account> pAccounts);

	public virtual bool ShowsContinueButton()
	{
		// A null list and an empty list both hide the button, so Continue appears only once at
		// least one account is chosen.
		return selectedAccounts != null && selectedAccounts.Count != 0;
	}

	public override void Init()
	{
		base.Init();
	}

	public void CanNavigateTo()
	{
	}

	public void SelectAccount(Account pAccount)
	{
		// In single-select mode the list is emptied first, so it holds only the new account.
		// Multi-select appends without a duplicate check.
		if (!IsMultiSelect)
		{
			SelectedAccounts.Clear();
		}
		SelectedAccounts.Add(pAccount);
	}

	public virtual void Done()
	{
		// The callback's bool result is not used.
		pickedCallback(new AccountPickedArgs(SelectedAccounts));
	}
}
