/*
 * Shows the consent menu as an expandable list built from the page's menu nodes. Tapping an
 * already expanded group opens the consent list for that node's level and marks the click handled,
 * so the group does not collapse. A tap on a collapsed group is left to the list's default
 * handling, which expands it.
 */
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

/// <summary>
/// Consent groups
/// </summary>
sealed class ConsentGroupScreen : SequentialPage<ConsentMenuPage>, IConsentMenuView, IViewPresenter
{
	ExpandableItemAdapter _adapter;

	ExpandableListView _expListView;

	List<TreeNode> _expList;

	internal override bool HasNavigationBar => true;

	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
	{
		PrepareView(inflater, container);
		return ScreenView;
	}

	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(Resource.Layout.expandable_menu_page, container, false);
		_expListView = ScreenView.FindViewById<ExpandableListView>(Resource.Id.menu_list);
		_expListView.GroupClick += OnGroupClick;
		// The adapter is given this list, and OnGroupClick indexes it by group position.
		_expList = Page.BuildMenuNodes();
		_expListView.SetAdapter(_adapter = new ExpandableItemAdapter(Activity, _expList));
	}

	protected override void ManageData()
	{
	}

	protected override void ManageView()
	{
	}

	void OnGroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
	{
		if (_expList[e.GroupPosition].IsExpanded)
		{
			Page.OpenConsentList(_expList[e.GroupPosition].Level);
			e.Handled = true;
		}
	}
}
