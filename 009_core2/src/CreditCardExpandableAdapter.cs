/*
 * Two-level list of credit card accounts: each group is an account, labelled with the linked
 * account of its first card, and each child is a card, shown by its number. Rows reuse convertView
 * when it is given and otherwise inflate the same text layout for both levels. The ids are simply
 * the group and child positions.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using core2;
using Java.Lang;

internal class CreditCardExpandableAdapter : BaseExpandableListAdapter
{
    private Activity context;
    private CreditCardAccount[] accounts;

    public CreditCardExpandableAdapter(Activity pContext, CreditCardAccount[] pAccounts)
    {
        context = pContext;
        this.accounts = pAccounts;

    }

    /// <summary>
    /// A null accounts array gives an empty list, but GetChildrenCount and the row views need a
    /// non-null creditCards array for each account.
    /// </summary>
    public override int GroupCount { get { return accounts == null ? 0 : accounts.Length; } }
    public override bool HasStableIds { get { return true; } }
    public override int GetChildrenCount(int groupPosition) { return accounts[groupPosition].creditCards.Length; }
    /// <summary>
    /// Indexes by groupPosition, not childPosition, so the child argument is ignored.
    /// </summary>
    public CreditCardAccount GetAccount(int groupPosition, int childPosition) { return accounts[groupPosition]; }

    public override Java.Lang.Object GetChild(int groupPosition, int childPosition) { return null; }
    public override long GetChildId(int groupPosition, int childPosition) { return childPosition; }



    public override Java.Lang.Object GetGroup(int groupPosition) { return null; }
    public override long GetGroupId(int groupPosition) { return groupPosition; }
    public override bool IsChildSelectable(int groupPosition, int childPosition) { return true; }

    /// <summary>
    /// A group names the account its cards are linked to.
    /// </summary>
    public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
    {
        // The layout is inflated with a null parent, so its root layout parameters are not
        // resolved against the list.
        View row = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
        CreditCardInformation[] cards = accounts[groupPosition].creditCards;
        // An account with no cards gets an empty label.
        row.FindViewById<TextView>(Resource.Id.bodyText).Text = cards.Length > 0 ? cards[0].linkedAccount : string.Empty;
        return row;
    }

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
    {
        View row = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.list_body_text_item, null);
        row.FindViewById<TextView>(Resource.Id.bodyText).Text = accounts[groupPosition].creditCards[childPosition].cardNumber;
        return row;
    }
}
