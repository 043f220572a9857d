/*
 * Adapter that shows a flat list of creditors under one blank group, with an optional radio-style
 * selector on each row. A row is marked as selected when its creditorId matches any entry of the
 * preselected array. ToggleSelector flips a row's selected state and its selector image. The
 * filter hooks are empty, so the list shown is the whole Creditors array.
 */
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using core2;

/// <summary>
/// Creditor list adapter
/// </summary>
internal sealed class CreditorsExpandableAdapter : FilterableAdapter
{
    private const int GroupLayout = Resource.Layout.city_street_group_header;
    private const int CreditorLayout = Resource.Layout.element_list_adapter;
    private const int SelectorId = Resource.Id.categorization_selector;
    private const int CreditorNameId = Resource.Id.element_list_adapter_view_1;
    private const int UnselectedBackground = Resource.Drawable.radio_unselected;
    private const int SelectedBackground = Resource.Drawable.radio_selected;

    private readonly Activity activity;

    private CreditorInfo[] Creditors { get; set; }

    private CreditorInfo[] SelectedCreditors { get; set; }

    private bool IsSelectable { get; set; }

    public CreditorsExpandableAdapter(Activity pActivity, CreditorInfo[] pCreditors, CreditorInfo[] pSelectedCreditors, bool pIsSelectable) : base(pActivity)
    {
        activity = pActivity;
        Creditors = pCreditors;
        SelectedCreditors = pSelectedCreditors;
        IsSelectable = pIsSelectable;
    }

    /// <summary>
    /// There is exactly one group, so child positions index Creditors directly.
    /// </summary>
    public override int GroupCount
    {
        get
        {
            return 1;
        }
    }

    public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
    {
        // A new header is inflated on every call; convertView is not reused.
        convertView = activity.LayoutInflater.Inflate(GroupLayout, null);
        return convertView;
    }

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View row, ViewGroup parent)
    {
        if (row == null)
        {
            row = activity.LayoutInflater.Inflate(CreditorLayout, null);
        }

        ImageView lSelector = row.FindViewById<ImageView>(SelectorId);
        // A recycled row may still show an earlier selection, so it is reset before the match
        // check below.
        if (IsSelectable && lSelector != null)
        {
            lSelector.SetBackgroundResource(UnselectedBackground);
            row.Selected = false;
        }
        if (!IsSelectable && lSelector != null)
        {
            // Invisible rather than Gone keeps the row layout the same in both modes.
            lSelector.Visibility = ViewStates.Invisible;
        }

        TextView lName = row.FindViewById<TextView>(CreditorNameId);
        CreditorInfo lCreditor = Creditors[childPosition];
        // A null entry gets empty text and skips the selection and background steps.
        if (lCreditor == null)
        {
            lName.Text = "";
            return row;
        }
        lName.Text = lCreditor.name;

        // Creditors are matched by creditorId. The toggle flips the row, which the reset above
        // left unselected, to selected.
        if (IsSelectable && SelectedCreditors != null && SelectedCreditors.Any((lSelected) => lSelected.creditorId.Equals(lCreditor.creditorId)))
        {
            ToggleSelector(row, false);
        }

        row.SetBackgroundColor(Color.White);
        return row;
    }

    public override void ToggleSelector(View clickedView, bool multipleSelection = false)
    {
        // multipleSelection is not used. Each call just inverts the row's state; for example, an
        // unselected row becomes selected and gets the selected radio image.
        clickedView.Selected = !clickedView.Selected;
        View lSelector = clickedView.FindViewById(SelectorId);
        if (clickedView.Selected)
        {
            lSelector.SetBackgroundResource(SelectedBackground);
            return;
        }
        lSelector.SetBackgroundResource(UnselectedBackground);
    }

    public override string GetGroupHeader(int groupPosition)
    {
        return string.Empty;
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return Creditors.Length;
    }

    public CreditorInfo GetCreditor(int groupPosition, int childPosition)
    {
        // groupPosition is not used, because there is only one group.
        return Creditors[childPosition];
    }

    public override void ApplyFilterHook(string pQuery)
    {
    }

    public override void CancelFilterHook()
    {
    }

    public override int GetCount()
    {
        return Creditors.Length;
    }
}
