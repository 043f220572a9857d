using Android.Widget;
using Android.App;
using System.Collections.Generic;
using core2;
using lu.telvevel.snetmobile;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Views;
using Android.Runtime;

/// <summary>
/// Account list adapter()
/// </summary>
internal sealed class AccountsExpandableAdapter : ExpandableListAdapterBase
{
    private Activity activity;
    private AccountsOverview lAccountsList;
    private List<Account> lClickableAccountList;

    internal AccountsExpandableAdapter(Activity activity, AccountsOverview accounts, List<Account> clickableAccounts = null) : base(activity)
    {
        this.activity = activity;
        lAccountsList = accounts;
        lClickableAccountList = clickableAccounts;
    }

    /// <summary>
    /// A fresh header is inflated on every call, ignoring the recycled view.
    /// </summary>
    public override View GetGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent)
    {
        TextView lHeader = activity.LayoutInflater.Inflate(Resource.Layout.account_tab, null) as TextView;
        lHeader.Text = GetGroupHeader(groupPosition);
        lHeader.Clickable = lHeader.Focusable = true;
        (parent as Android.Widget.ExpandableListView).ExpandGroup(groupPosition);
        return lHeader;
    }


    public override string GetGroupHeader(int groupPosition)
    {
        return lAccountsList.GetSectionLabel(groupPosition);
    }

    /// <summary>
    /// Gets the group count.
    /// </summary>
    /// <value>The group count.</value>
    public override int GroupCount
    {
        get
        {
            // No account data gives zero groups; the child methods below have no such guard and
            // need the list loaded.
            if (lAccountsList == null) return 0;
            return lAccountsList.GetSectionCount();
        }
    }

    /// <summary>
    /// Gets the child.
    /// </summary>
    /// <returns>The child.</returns>
    /// <param name="groupPosition">Group position.</param>
    /// <param name="childPosition">Child position.</param>
    public Account GetChild(int groupPosition, int childPosition)
    {
        return lAccountsList.GetSectionData(groupPosition)[childPosition];
    }

    /// <summary>
    /// Gets the children count.
    /// </summary>
    /// <returns>The children count.</returns>
    /// <param name="groupPosition">Group position.</param>
    public override int GetChildrenCount(int groupPosition)
    {
        return lAccountsList.GetSectionData(groupPosition).Count;
    }

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
    {
        return AccountsOverviewAdapter.BindAccountRow(activity, convertView, GetChild(groupPosition, childPosition));
    }

    /// <summary>
    /// With no clickable list every account can be picked; otherwise only the listed ones.
    /// </summary>
    public override bool IsChildSelectable(int groupPosition, int childPosition)
    {
        return lClickableAccountList == null || lClickableAccountList.Contains(GetChild(groupPosition, childPosition));
    }
}
