/*
 * Expandable list adapter that shows domiciliations grouped by account: each group is a
 * DomListByAccount and its children are the entries of its domList array. SetGroups swaps in a new
 * array and refreshes the list. GetChildView builds rows with a view holder kept in each row's
 * Tag, so recycled rows skip the view lookups.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class DomiciliationExpandableAdapter : GroupedListAdapter<DomListByAccount, Domiciliation>
{
    public bool IsInitialized { get; private set; }

    private DomListByAccount[] _groups;
    private DomListByAccount[] Groups
    {
        get => _groups;
        set => _groups = value;
    }

    private DomListByAccount[] _allGroups;
    private DomListByAccount[] AllGroups
    {
        get => _allGroups;
        set => _allGroups = value;
    }

    protected override core2.OrpeDomListByAccount[] GetData() => Groups;

    public void SetGroups(DomListByAccount[] groups)
    {
        // Groups and AllGroups refer to the same array, and GetData serves Groups.
        AllGroups = Groups = groups;
        NotifyDataSetChanged();
    }

    public DomiciliationExpandableAdapter(Activity activity, DomListByAccount[] groups) : base(activity)
    {
        AllGroups = Groups = groups;
        IsInitialized = true;
    }

    /// <summary>
    /// A group whose domList is null counts as having no children instead of throwing.
    /// </summary>
    public override int GetChildrenCount(int groupPosition) => Groups[groupPosition].domList == null ? 0 : Groups[groupPosition].domList.Length;

    public override Domiciliation GetChildAt(int groupPosition, int childPosition) => Groups[groupPosition].domList[childPosition];

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
    {
        // The holder is created only for a newly inflated row; a recycled convertView already
        // carries one in its Tag.
        if (convertView == null)
        {
            convertView = activity.LayoutInflater.Inflate(Resource.Layout.domiciliation_row, null);
            convertView.Tag = new DomRowViewHolder
            {
                Title = convertView.FindViewById<TextView>(Resource.Id.dom_title),
                Subtitle = convertView.FindViewById<TextView>(Resource.Id.dom_subtitle),
                Amount = convertView.FindViewById<TextView>(Resource.Id.dom_amount),
                Status = convertView.FindViewById<TextView>(Resource.Id.dom_status)
            };
        }
        var holder = (DomRowViewHolder)convertView.Tag;
        Domiciliation dom = GetChildAt(groupPosition, childPosition);
        holder.Title.Text = dom.beneficiary?.name;
        holder.Subtitle.Text = dom.reference;
        // An entry with no limit amount shows an empty amount instead of a formatted zero.
        holder.Amount.Text = dom.limitAmountValue.HasValue ? core2.smobile.NumberFormatter.FormatAmount((double)dom.limitAmountValue.Value) : string.Empty;
        holder.Status.Text = dom.GetNiceStatus();
        return convertView;
    }
}
