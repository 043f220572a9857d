using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

internal sealed class GroupedListAdapter3 : GroupedListAdapter2<PromptNode>
{
	protected override int GroupLayout
	{
		get { return 2131493356; }
	}
	protected override int ChildLayout
	{
		get { return 2131493355; }
	}
	/// <summary>
	/// Groups and children use the layouts given below.
	/// </summary>
	internal GroupedListAdapter3(Activity pActivity, List<PromptNode> pNodes) : base(pActivity, pNodes) { }
	protected override View PrepareGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent)
	{
		header.FindViewById<TextView>(2131297888).Text = GetGroupHeader(groupPosition);
		return header;
	}
	protected override View PrepareChildView(int groupPosition, int childPosition, bool isLastChild, View child, ViewGroup parent)
	{
		PromptNode node = FindChildItem(groupPosition, childPosition);
		child.FindViewById<TextView>(2131297888).Text = node.Name;
		// The background shows whether this node is selected.
		child.FindViewById(2131298276).SetBackgroundResource(node.IsSelected ? 2131231306 : 2131231136);
		return child;
	}
}
