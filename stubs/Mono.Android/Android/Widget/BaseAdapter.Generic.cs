// Stand-in for Android.Widget.BaseAdapter<T> (Android host, not available here): a base adapter whose items are read by index.
namespace Android.Widget
{
    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position)
        {
            return this[position] as Java.Lang.Object;
        }
    }
}
