// Stand-in for Android.Widget.BaseAdapter (Android host, not available here): an adapter that tells its lists when its data changed.
using System;
using Android.Views;

namespace Android.Widget
{
    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        internal event Action Changed;

        public abstract int Count { get; }

        public virtual bool HasStableIds => false;

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual bool IsEnabled(int position)
        {
            return true;
        }

        public virtual void NotifyDataSetChanged()
        {
            Changed?.Invoke();
        }
    }
}
