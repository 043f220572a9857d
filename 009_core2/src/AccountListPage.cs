/*
 * Lists accounts on a page with a navigation bar and hands account creation to the screen behind
 * it. Reloading runs the data step and then the view step, in that order. The add-account handler
 * forwards straight to the page's add action.
 */
using System;
using System.Collections.Generic;

using Android.Views;
using Android.Widget;

using core2;

internal sealed class AccountListPage : SequentialPage<AccountListScreen>, IAccountListPresenter, IViewPresenter, IReloadable
{
	ExpandableListView accountsExpandableListView;
	View addAccountButton;
	BeneficiaryGroupAdapter accountsAdapter;
	List<AccountGroup> accountsList;


	internal override bool HasNavigationBar
	{
		get
		{
			return true;
		}
	}

	protected override void ManageData()
	{
	}

	/// <summary>
	/// The origin argument does not affect the reload; every origin re-runs the same two steps.
	/// </summary>
	public void ReloadData(AccountOrigin origin)
	{
		ManageData();
		ManageView();
	}

	void OnAddAccountPressed(object t_sender, EventArgs t_e)
	{
		Page.InvokeAddAccount();
	}
}
