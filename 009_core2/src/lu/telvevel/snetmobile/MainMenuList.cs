/*
 * Shows the main menu as an expandable list whose groups and children carry item numbers that
 * MainMenuScreen.NavigateTo acts on. A tap on a collapsed group or on a child navigates at once
 * and marks the click handled. Only the PIN group has children, and it is opened by ExpandPINGroup
 * rather than by a tap.
 */
using System.Collections.Generic;
using System.Linq;
using Activity = Android.App.Activity;
using core2;
using Android.OS;
using Android.Widget;
using Java.Lang;
using Timer = System.Timers.Timer;

namespace lu.telvevel.snetmobile
{
    internal sealed class MainMenuList : SequentialPage<MainMenuScreen>, IPinView, IViewPresenter
    {
        internal override bool HasNavigationBar { get { return true; } }
        private ExpandableItemAdapter menuAdapter;
        private ExpandableListView menuListView;
        private List<TreeNode> menuItems;

        public override void OnResume()
        {
            base.OnResume();
            Refresh();
        }
        protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
        {
            ScreenView = inflater.Inflate(Resource.Layout.expandable_menu_page, container, false);
            menuListView = ScreenView.FindViewById<ExpandableListView>(Resource.Id.menu_list);
            menuListView.ChildClick += OnChildClick;
            menuListView.GroupClick += OnGroupClick;
            // Each node's Level is an item of NavigateTo; the PIN group (1) follows the other items,
            // at the position that ExpandPINGroup opens, and holds the PIN actions.
            menuItems = new List<int> { 2, 3, 4, 5, 6, 7, 8, 14, 16, 21, 24, 25, 1 }.Select(level => new TreeNode { Level = level }).ToList();
            // Index 12 is the last group, level 1; tapping its second child, for example,
            // navigates to item 12.
            menuItems[12].Children = new List<int> { 11, 12, 13 }.Select(level => new TreeNode { Level = level }).ToList();
            menuListView.SetAdapter(menuAdapter = new ExpandableItemAdapter(Activity, menuItems));
        }
        protected override void ManageData() { }
        protected override void ManageView() { }
        private void OnChildClick(object sender, ExpandableListView.ChildClickEventArgs args)
        {
            Page.NavigateTo(menuItems[args.GroupPosition].Children[args.ChildPosition].Level);
            args.Handled = true;
        }
        private void OnGroupClick(object sender, ExpandableListView.GroupClickEventArgs args)
        {
            // An expanded group is collapsed and the click is left unhandled, so no navigation
            // happens.
            if (menuListView.IsGroupExpanded(args.GroupPosition))
            {
                menuListView.CollapseGroup(args.GroupPosition);
                return;
            }

            // Setting Handled stops the list's default expansion, so a tap on the PIN group goes
            // to NavigateTo(1) instead of opening the group directly.
            Page.NavigateTo(menuItems[args.GroupPosition].Level);
            args.Handled = true;
        }
        #region external calls
        public void Refresh()
        {
            // Does nothing if PrepareView has not yet created the adapter.
            menuAdapter?.NotifyDataSetChanged();
        }

        public void ExpandPINGroup()
        {
            menuListView.ExpandGroup(12);
        }
        #endregion
    }
}
