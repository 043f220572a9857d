/*
 * Expandable adapter over a list of tree nodes, where each node is a group and its children are
 * rows. Subclasses name the two row layouts and fill recycled or freshly inflated views. Headers
 * and counts come from the nodes' Name and ChildCount.
 */
using System.Collections.Generic;
using Android.Views;

abstract class GroupedListAdapter2<TNode> : ExpandableListAdapterBase where TNode : TreeNode
{
    protected abstract int GroupLayout { get; }

    protected abstract int ChildLayout { get; }

    protected abstract View PrepareGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent);

    protected abstract View PrepareChildView(int groupPosition, int childPosition, bool isLastChild, View child, ViewGroup parent);

    protected List<TNode> Items { get; set; }

    protected GroupedListAdapter2(Android.App.Activity context, List<TNode> items)
        : base(context)
    {
        Items = items;
    }

    /// <summary>
    /// This override replaces the base header, so groups here are neither filled by the base nor
    /// expanded automatically.
    /// </summary>
    public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
    {
        if (convertView == null)
            convertView = HostActivity.LayoutInflater.Inflate(GroupLayout, null);

        return PrepareGroupView(groupPosition, isExpanded, convertView, parent);
    }

    public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
    {
        if (convertView == null)
            convertView = HostActivity.LayoutInflater.Inflate(ChildLayout, null);

        return PrepareChildView(groupPosition, childPosition, isLastChild, convertView, parent);
    }

    public override string GetGroupHeader(int groupPosition)
    {
        // Positions index straight into Items, and an out-of-range position throws.
        return Items[groupPosition].Name;
    }

    public override int GetChildrenCount(int groupPosition)
    {
        return Items[groupPosition].ChildCount;
    }

    public override int GroupCount
    {
        get { return Items.Count; }
    }

    public TNode FindChildItem(int groupPosition, int childPosition)
    {
        // Returns null when the child is not a TNode.
        return Items[groupPosition].GetChild(childPosition) as TNode;
    }

    /// <summary>
    /// The adapter keeps the given list itself rather than a copy, and it redraws at once.
    /// </summary>
    public void ReplaceItems(List<TNode> items)
    {
        Items = items;
        NotifyDataSetChanged();
    }
}
