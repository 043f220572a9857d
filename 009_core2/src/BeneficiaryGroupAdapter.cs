/*
 * Feeds account groups to an expandable list. Each group is headed by its name, and its accounts
 * become the child rows. A flag fixed at construction decides whether each row shows the balance.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

sealed class BeneficiaryGroupAdapter : ExpandableListAdapterBase
{
	List<AccountGroup> mListAccsForPush;

	bool displayCaption;

	List<AccountGroup> AccountGroups
	{
		get
		{
			return this.mListAccsForPush;
		}
		set
		{
			this.mListAccsForPush = value;
		}
	}

	public BeneficiaryGroupAdapter(Activity pActivity, List<AccountGroup> pList, bool pDisplayCaption) : base(pActivity)
	{
		this.AccountGroups = pList;
		this.displayCaption = pDisplayCaption;
	}

	public override string GetGroupHeader(int groupPosition)
	{
		return this.AccountGroups[groupPosition].GroupName;
	}

	public override int GetChildrenCount(int groupPosition)
	{
		// A group whose Accounts list is null counts as having zero children, so the list shows it
		// as an empty header and GetChildView is never asked for its rows.
		int size;
		if (this.AccountGroups[groupPosition].Accounts == null)
		{
			size = 0;
		}
		else
		{
			size = this.AccountGroups[groupPosition].Accounts.Count;
		}
		return size;
	}

	/// <summary>
	/// One account a row: its alias, and its balance when captions are shown.
	/// </summary>
	public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
	{
		// The row layout is inflated only when the list has no recycled row to pass in; a recycled
		// row keeps its layout and only its texts are overwritten.
		if (convertView == null)
			convertView = HostActivity.LayoutInflater.Inflate(Resource.Layout.message_list_adapter_item_2, null);
		Account account = this.AccountGroups[groupPosition].Accounts[childPosition];
		convertView.FindViewById<TextView>(Resource.Id.account_title).Text = account.accountAlias;
		TextView amount = convertView.FindViewById<TextView>(Resource.Id.account_amount);
		// A null balance sets the text to null instead of throwing, so an account without a
		// balance shows an empty amount.
		amount.Text = account.balance?.GetPretty();
		amount.Visibility = this.displayCaption ? ViewStates.Visible : ViewStates.Gone;
		return convertView;
	}

	public override int GroupCount
	{
		get
		{
			return this.AccountGroups.Count;
		}
	}
}
