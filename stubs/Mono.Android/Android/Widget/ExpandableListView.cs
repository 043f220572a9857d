// Stand-in for Android.Widget.ExpandableListView (Android host, not available here): shows each group and, under an expanded group, its children; a click on a group toggles it unless its group-click listener or GroupClick handles it, a click on a child tells its child-click listener and raises ChildClick.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class ExpandableListView : ListView
    {
        IExpandableListAdapter adapter;

        readonly HashSet<int> expanded = new HashSet<int>();

        bool building;

        IOnChildClickListener childClickListener;

        IOnGroupClickListener groupClickListener;

        public ExpandableListView(Context context) : base(context)
        {
        }

        public ExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ExpandableListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public event EventHandler<ChildClickEventArgs> ChildClick;

        public event EventHandler<GroupClickEventArgs> GroupClick;

        public IExpandableListAdapter ExpandableListAdapter => adapter;

        public virtual void SetAdapter(IExpandableListAdapter adapter)
        {
            if (this.adapter is BaseExpandableListAdapter previous)
                previous.Changed -= Rebuild;
            this.adapter = adapter;
            expanded.Clear();
            if (adapter is BaseExpandableListAdapter next)
                next.Changed += Rebuild;
            Rebuild();
        }

        public void SetOnChildClickListener(IOnChildClickListener onChildClickListener)
        {
            childClickListener = onChildClickListener;
        }

        public void SetOnGroupClickListener(IOnGroupClickListener onGroupClickListener)
        {
            groupClickListener = onGroupClickListener;
        }

        public void SetGroupIndicator(Drawable groupIndicator)
        {
        }

        public bool IsGroupExpanded(int groupPosition) => expanded.Contains(groupPosition);

        /// <summary>
        /// The group and child at a row of the list, packed as Android packs them: the group in the
        /// high 32 bits, the child (or 0xFFFFFFFF for the group row) in the low ones.
        /// </summary>
        public long GetExpandableListPosition(int flatListPosition)
        {
            for (int group = 0; adapter != null && group < adapter.GroupCount; group++)
            {
                if (flatListPosition == 0)
                    return (long)group << 32 | 0xFFFFFFFFL;
                flatListPosition--;
                int children = IsGroupExpanded(group) ? adapter.GetChildrenCount(group) : 0;
                if (flatListPosition < children)
                    return (long)group << 32 | (uint)flatListPosition;
                flatListPosition -= children;
            }
            return 0xFFFFFFFFL;
        }

        public static int GetPackedPositionGroup(long packedPosition) => (int)(packedPosition >> 32);

        /// <summary>
        /// Moves the list to the group's row, past the rows of the groups before it.
        /// </summary>
        public void SetSelectedGroup(int groupPosition)
        {
            int flatListPosition = 0;
            for (int group = 0; group < groupPosition; group++)
                flatListPosition += 1 + (IsGroupExpanded(group) ? adapter.GetChildrenCount(group) : 0);
            SetSelection(flatListPosition);
        }

        public bool ExpandGroup(int groupPosition)
        {
            if (!expanded.Add(groupPosition))
                return false;
            if (!building)
                Rebuild();
            return true;
        }

        public bool CollapseGroup(int groupPosition)
        {
            if (!expanded.Remove(groupPosition))
                return false;
            if (!building)
                Rebuild();
            return true;
        }

        /// <summary>
        /// A group view may expand its own group while it is built, so its children are added after it.
        /// </summary>
        void Rebuild()
        {
            building = true;
            RemoveAllViews();
            for (int group = 0; adapter != null && group < adapter.GroupCount; group++)
            {
                int g = group;
                View groupView = adapter.GetGroupView(g, IsGroupExpanded(g), null, this);
                groupView.Click += (sender, e) => OnGroupClicked(groupView, g);
                AddView(groupView);
                if (!IsGroupExpanded(g))
                    continue;
                int count = adapter.GetChildrenCount(g);
                for (int child = 0; child < count; child++)
                {
                    int c = child;
                    View childView = adapter.GetChildView(g, c, c == count - 1, null, this);
                    childView.Click += (sender, e) => OnChildClicked(childView, g, c);
                    AddView(childView);
                }
            }
            building = false;
        }

        void OnChildClicked(View childView, int group, int child)
        {
            childClickListener?.OnChildClick(this, childView, group, child, adapter.GetChildId(group, child));
            ChildClick?.Invoke(this, new ChildClickEventArgs(this, childView, group, child, adapter.GetChildId(group, child)));
        }

        void OnGroupClicked(View groupView, int group)
        {
            if (groupClickListener != null && groupClickListener.OnGroupClick(this, groupView, group, adapter.GetGroupId(group)))
                return;
            var args = new GroupClickEventArgs(this, groupView, group, adapter.GetGroupId(group));
            GroupClick?.Invoke(this, args);
            if (GroupClick != null && args.Handled)
                return;
            if (IsGroupExpanded(group))
                CollapseGroup(group);
            else
                ExpandGroup(group);
        }

        public interface IOnChildClickListener : IJavaObject
        {
            bool OnChildClick(ExpandableListView parent, View v, int groupPosition, int childPosition, long id);
        }

        public interface IOnGroupClickListener : IJavaObject
        {
            bool OnGroupClick(ExpandableListView parent, View v, int groupPosition, long id);
        }

        public class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
            {
                Parent = parent;
                ClickedView = clickedView;
                GroupPosition = groupPosition;
                ChildPosition = childPosition;
                Id = id;
            }

            public ExpandableListView Parent { get; }

            public View ClickedView { get; }

            public int GroupPosition { get; }

            public int ChildPosition { get; }

            public long Id { get; }

            public bool Handled { get; set; } = true;
        }

        public class GroupClickEventArgs : EventArgs
        {
            public GroupClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, long id)
            {
                Parent = parent;
                ClickedView = clickedView;
                GroupPosition = groupPosition;
                Id = id;
            }

            public ExpandableListView Parent { get; }

            public View ClickedView { get; }

            public int GroupPosition { get; }

            public long Id { get; }

            public bool Handled { get; set; } = true;
        }
    }
}
