// Stand-in for Android.Widget.IListAdapter (Android host, not available here): gives a list its items and their views.
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public interface IListAdapter : IJavaObject
    {
        int Count { get; }

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }
}
