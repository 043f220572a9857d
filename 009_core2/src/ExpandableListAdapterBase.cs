/*
 * Base for expandable list adapters that inflates a header row per group, fills it from the
 * subclass's GetGroupHeader and expands each group it draws. Groups and children carry no data
 * objects, and their ids are their positions. ResolveTextSize separately maps a number to one of
 * four text sizes, using the screen density for small values.
 */
using Android.Widget;
using Android.App;
using Android.Views;
using Android.Content;

abstract class ExpandableListAdapterBase : BaseExpandableListAdapter
{
    protected readonly Android.App.Activity HostActivity;
    const int smallTextSize = 12;
    const int mediumTextSize = 15;
    const int bigTextSize = 19;
    const int hugeTextSize = 16;

    Android.Views.View emptyView;

    internal ExpandableListAdapterBase(Android.App.Activity context)
    {
        this.HostActivity = context;
    }

    public abstract string GetGroupHeader(int groupPosition);

    /// <summary>
    /// Every call expands the group in the parent, so parent must be an ExpandableListView, and a
    /// group is reopened whenever its header is drawn again.
    /// </summary>
    public override Android.Views.View GetGroupView(int groupPosition, bool isExpanded,
                                                  Android.Views.View convertView, ViewGroup parent)
    {
        if (convertView == null)
            convertView = HostActivity.LayoutInflater.Inflate(Resource.Layout.expandable_list_adapter_base, null);

        TextView header = convertView.FindViewById<TextView>(Resource.Id.amount_progress_dialog_view);
        header.Clickable = header.Focusable = true;
        header.Text = GetGroupHeader(groupPosition);

        ((ExpandableListView)parent).ExpandGroup(groupPosition);

        return convertView;
    }

    public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
    {
        return null;
    }

    public override long GetChildId(int groupPosition, int childPosition)
    {
        return childPosition;
    }

    public override Java.Lang.Object GetGroup(int groupPosition)
    {
        return null;
    }

    public override long GetGroupId(int groupPosition)
    {
        return groupPosition;
    }

    public override bool IsChildSelectable(int groupPosition, int childPosition)
    {
        return true;
    }

    public override bool HasStableIds { get { return true; } }

    /// <summary>
    /// Worked values: 20 gives 12, 14 or 15 give 15, and 13 or less gives 16 at density 640 and 19
    /// otherwise.
    /// </summary>
    public static int ResolveTextSize(int v)
    {
        if (v > mediumTextSize)
            return smallTextSize;
        if (v > 13)
            return mediumTextSize;
        return core2.smobile.AppSettings.GetDensity() == 640 ? hugeTextSize : bigTextSize;
    }
}
