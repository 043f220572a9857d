// Stand-in for Android.Widget.BaseExpandableListAdapter (Android host, not available here): an expandable adapter that tells its lists when its data changed.
using System;
using Android.Views;

namespace Android.Widget
{
    public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        internal event Action Changed;

        public abstract int GroupCount { get; }

        public virtual bool HasStableIds => false;

        public abstract int GetChildrenCount(int groupPosition);

        public abstract Java.Lang.Object GetGroup(int groupPosition);

        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);

        public abstract long GetGroupId(int groupPosition);

        public abstract long GetChildId(int groupPosition, int childPosition);

        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

        public abstract bool IsChildSelectable(int groupPosition, int childPosition);

        public virtual bool AreAllItemsEnabled() => true;

        public virtual void NotifyDataSetChanged()
        {
            Changed?.Invoke();
        }

        public virtual void NotifyDataSetInvalidated()
        {
            Changed?.Invoke();
        }
    }
}
