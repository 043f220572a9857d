// Stand-in for Android.Widget.IExpandableListAdapter (Android host, not available here): gives an expandable list its groups, their children and their views.
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public interface IExpandableListAdapter : IJavaObject
    {
        int GroupCount { get; }

        int GetChildrenCount(int groupPosition);

        long GetGroupId(int groupPosition);

        long GetChildId(int groupPosition, int childPosition);

        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
    }
}
