/*
 * Adapts a list of tree nodes to an expandable list with a header layout for groups and an
 * offer-row layout for children. Group headers are captioned only for flag nodes. Each child shows
 * its node's name, with a divider under every row except a group's last.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using core2;


internal sealed class ExpandableItemAdapter : GroupedListAdapter2<TreeNode>
{
	protected override int GroupLayout
	{
		get
		{
			return Resource.Layout.item_profile_header;
		}
	}

	protected override int ChildLayout
	{
		get
		{
			return Resource.Layout.item_offer;
		}
	}

	/// <summary>
	/// Each type test indexes Items directly by position, so the position must be within the item
	/// list.
	/// </summary>
	bool IsValueNode(int t_pos)
	{
		return this.Items[t_pos] is TreeNodeWithValue;
	}

	bool IsEmptyNode(int t_pos)
	{
		return this.Items[t_pos] is TreeNodeEmpty;
	}

	bool IsFlagNode(int t_pos)
	{
		return this.Items[t_pos] is FlagNode;
	}

	bool IsDefaultNode(int t_pos)
	{
		return this.Items[t_pos] is TreeNodeDefault;
	}

	internal ExpandableItemAdapter(Activity t_pActivity, List<TreeNode> t_pDisplayedItems) : base(t_pActivity, t_pDisplayedItems)
	{
	}

	/// <summary>
	/// A flag node gets the upper-cased anytime text when flagged and the overdraw text otherwise.
	/// Any other node type gets an empty caption.
	/// </summary>
	string GetGroupCaption(int t_groupPos)
	{
		if (this.IsFlagNode(t_groupPos))

			return (this.Items[t_groupPos] as FlagNode).IsFlagged ? TranslationExtensions.Translate("PaymentsController_offerConfigurationAnytime", Dict.Main).ToUpper() : TranslationExtensions.Translate("PaymentsController_offerConfigurationOverdraw", Dict.Main).ToUpper();

		return string.Empty;
	}

	protected override View PrepareGroupView(int groupPosition, bool isExpanded, View header, ViewGroup parent)
	{
		header.FindViewById<TextView>(Resource.Id.header).Text = GetGroupCaption(groupPosition);
		return header;
	}

	protected override View PrepareChildView(int groupPosition, int childPosition, bool isLastChild, View child, ViewGroup parent)
	{
		TreeNode er = this.FindChildItem(groupPosition, childPosition);
		child.FindViewById<TextView>(Resource.Id.titre_principal).Text = er.Name;
		// The last child's divider is set to Invisible rather than Gone, so every row keeps the
		// same height.
		child.FindViewById(Resource.Id.offer_config_divider).Visibility = (!isLastChild ? ViewStates.Visible : ViewStates.Invisible);
		return child;
	}
}
