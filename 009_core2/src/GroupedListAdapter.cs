/*
 * Base for expandable lists grouped by account, where a subclass supplies the group array through
 * GetData and the items inside each group. Group headers and labels are read from each group's
 * account, and GroupCount follows the array's length.
 */
using Android.App;

internal abstract class GroupedListAdapter<TList, TItem> : ExpandableListAdapterBase where TList : core2.OrpeDomListByAccount
{
	protected Activity activity;

	protected abstract core2.OrpeDomListByAccount[] GetData();

	public abstract TItem GetChildAt(int groupPosition, int childPosition);

	public GroupedListAdapter(Activity activity) : base(activity)
	{
		this.activity = activity;
	}

	/// <summary>
	/// The account alias is the visible header, while GetGroupLabel gives the account label for the
	/// same position.
	/// </summary>
	public override string GetGroupHeader(int groupPosition)
	{
		return GetData()[groupPosition].account.accountAlias;
	}

	public string GetGroupLabel(int groupPosition)
	{
		return GetData()[groupPosition].account.label;
	}

	public override int GroupCount
	{
		get
		{
			// A null array counts as zero groups, so an adapter built before its data arrives
			// shows nothing rather than failing.
			return (GetData() == null) ? 0 : GetData().Length;
		}
	}
}
