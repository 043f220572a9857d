/*
 * Shows PromptNode groups in an expandable list. The base adapter supplies group headers, child
 * lookup and the two layout ids, and this class only fills in the inflated views. Each child row
 * shows the node name and a radio marker set from IsSelected.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

internal sealed class GroupedListAdapter3 : GroupedListAdapter2<PromptNode>
{
	protected override int GroupLayout
	{
		get { return Resource.Layout.grouped_list_adapter3_2; }
	}
	protected override int ChildLayout
	{
		get { return Resource.Layout.grouped_list_adapter3; }
	}
	internal GroupedListAdapter3(Activity pActivity, List<PromptNode> pNodes) : base(pActivity, pNodes) { }
	protected override View PrepareGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent)
	{
		header.FindViewById<TextView>(Resource.Id.grouped_list_adapter3_view_1).Text = GetGroupHeader(groupPosition);
		return header;
	}
	protected override View PrepareChildView(int groupPosition, int childPosition, bool isLastChild, View child, ViewGroup parent)
	{
		PromptNode node = FindChildItem(groupPosition, childPosition);
		child.FindViewById<TextView>(Resource.Id.grouped_list_adapter3_view_1).Text = node.Name;
		// Both branches set a drawable, so the marker always matches the node's current IsSelected
		// value.
		child.FindViewById(Resource.Id.categorization_selector).SetBackgroundResource(node.IsSelected ? Resource.Drawable.radio_selected : Resource.Drawable.radio_unselected);
		return child;
	}
}
