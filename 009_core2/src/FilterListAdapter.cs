/*
 * Feeds an ExpandableListView from a dictionary that maps each group header to its filter items.
 * Group positions follow the order in which the dictionary enumerates its keys, and every lookup
 * by position goes through GetGroupHeader. Each child row is tagged with its item's Tag, so
 * RefreshItem can later find a row on screen and repaint its selection indicator without
 * rebuilding the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;

internal sealed class FilterListAdapter : ExpandableListAdapterBase
{
    private Dictionary<string, List<FilterItem>> groups;

    public Dictionary<string, List<FilterItem>> Groups
    {
        get
        {
            return groups;
        }
        set
        {
            groups = value;
        }
    }

    public FilterListAdapter(Activity activity, Dictionary<string, List<FilterItem>> groups)
        : base(activity)
    {
        Groups = groups;
    }

    public override View GetGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent)
    {
        if (header == null)
        {
            header = HostActivity.LayoutInflater.Inflate(Resource.Layout.expandable_list_adapter_base, null);
        }
        var title = header.FindViewById<TextView>(Resource.Id.amount_progress_dialog_view);
        title.Clickable = title.Focusable = true;
        title.Text = GetGroupHeader(groupPosition);
        ((ExpandableListView)parent).ExpandGroup(groupPosition);
        return header;
    }

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View row, ViewGroup parent)
    {
        var item = GetFilterItem(groupPosition, childPosition);
        // The two-line layout is chosen only when both details are non-empty; if either one is
        // empty, the row shows just the name.
        bool hasDetails = !string.IsNullOrEmpty(item.Details1) && !string.IsNullOrEmpty(item.Details2);
        int layout = hasDetails ? Resource.Layout.filter_list_adapter_2 : Resource.Layout.filter_list_adapter;
        // A fresh row is inflated on every call, so a row handed back for reuse is ignored.
        row = HostActivity.LayoutInflater.Inflate(layout, null);
        row.FindViewById<TextView>(Resource.Id.filter_list_adapter_view_1).Text = item.Name;
        if (hasDetails)
        {
            var details1 = row.FindViewById<TextView>(Resource.Id.details1);
            if (details1 != null)
            {
                details1.Text = item.Details1;
            }
            var details2 = row.FindViewById<TextView>(Resource.Id.details2);
            if (details2 != null)
            {
                details2.Text = item.Details2;
            }
        }
        row.Tag = (Java.Lang.Object)item.Tag;
        UpdateSelectionBackground(row, item);
        return row;
    }

    public override string GetGroupHeader(int groupPosition)
    {
        // Keys are copied to a list on each call, in enumeration order; for example, with keys
        // Date then Type, position 1 gives Type.
        return Groups.Keys.ToList()[groupPosition];
    }

    private void UpdateSelectionBackground(View row, FilterItem item)
    {
        var indicator = row.FindViewById(Resource.Id.indicator);
        if (item.IsSelected)
        {
            indicator.SetBackgroundResource(Resource.Drawable.radio_selected);
            return;
        }
        // Unselected items get this drawable in place of radio_selected.
        indicator.SetBackgroundResource(2131231387);
    }

    private void RefreshItem(ExpandableListView listView, FilterItem item)
    {
        // Only rows currently inside the list can be found; if none carries the tag, nothing is
        // repainted.
        var row = listView.FindViewWithTag((Java.Lang.Object)item.Tag);
        if (row != null)
        {
            UpdateSelectionBackground(row, item);
        }
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return Groups[GetGroupHeader(groupPosition)].Count;
    }

    public override int GroupCount
    {
        get
        {
            // A null dictionary reports zero groups.
            if (Groups == null)
            {
                return 0;
            }
            return Groups.Count;
        }
    }

    public FilterItem GetFilterItem(int groupPosition, int childPosition)
    {
        // For example, with groups {A: [x, y], B: [z]}, position (1, 0) resolves header B and
        // returns z.
        return Groups[GetGroupHeader(groupPosition)][childPosition];
    }
}
