/// <summary>
/// Adapts an accounts overview to an expandable list: each section of the overview is a group
/// labelled by its section label, and each account in a section is a child row. Group counts, child
/// counts and accounts are read from the overview on every call, so a changed overview shows on the
/// next refresh. Child rows are drawn by the static BindAccountRow, which other code can also call
/// to draw a single account row.
/// </summary>
internal class AccountsOverviewAdapter : ExpandableListAdapterBase
{
    Android.App.Activity activity;
    core2.AccountsOverview overview;
    System.Collections.Generic.List<core2.Account> allAccounts = null;

    internal AccountsOverviewAdapter(Android.App.Activity activity, core2.AccountsOverview overview, System.Collections.Generic.List<core2.Account> accounts = null)
        : base(activity)
    {
        this.activity = activity;
        this.overview = overview;
        this.allAccounts = accounts;
    }

    public override Android.Views.View GetGroupView(
        int groupPosition, 
        bool isExpanded, 
        Android.Views.View header, 
        Android.Views.ViewGroup parent)
    {
        // The header view passed in is not reused; a new header is inflated every time the group
        // is drawn.
        Android.Widget.TextView header2 = activity.LayoutInflater.Inflate(Resource.Layout.account_tab, null) as Android.Widget.TextView;
        header2.Text = GetGroupHeader(groupPosition);
        header2.Clickable = header2.Focusable = true;
        (parent as Android.Widget.ExpandableListView).ExpandGroup(groupPosition);
        return header2;
    }

    public override string GetGroupHeader(int groupPosition)
    {
        return overview.GetSectionLabel(groupPosition);
    }

    public override int GroupCount
    {
        get
        {
            // Without an overview the list has no groups.
            if (overview == null)
            {
                return 0;
            }
            return overview.GetSectionCount();
        }
    }

    public core2.Account GetAccount(int groupPosition, int childPosition)
    {
        return overview.GetSectionData(groupPosition)[childPosition];
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return overview.GetSectionData(groupPosition).Count;
    }

    public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, Android.Views.ViewGroup parent)
    {
        return BindAccountRow(activity, convertView, GetAccount(groupPosition, childPosition));
    }

    /// <summary>
    /// One account a row: its alias and its balance.
    /// </summary>
    internal static Android.Views.View BindAccountRow(Android.App.Activity activity, Android.Views.View row, core2.Account account)
    {
        if (row == null)
            row = activity.LayoutInflater.Inflate(Resource.Layout.message_list_adapter_item_2, null);
        row.FindViewById<Android.Widget.TextView>(Resource.Id.account_title).Text = account.accountAlias;
        row.FindViewById<Android.Widget.TextView>(Resource.Id.account_amount).Text = account.balance?.GetPretty();
        return row;
    }
}
