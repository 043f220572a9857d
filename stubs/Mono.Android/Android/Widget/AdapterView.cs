// Stand-in for Android.Widget.AdapterView (Android host, not available here): a view group whose children come from an adapter; a click on a child raises ItemClick.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public abstract class AdapterView : ViewGroup
    {
        /// <summary>
        /// Every item is laid out, so the first and last items are the visible ones.
        /// </summary>
        public int FirstVisiblePosition => 0;

        public int LastVisiblePosition => ChildCount - 1;

        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal abstract IListAdapter ItemSource { get; }

        /// <summary>
        /// Builds one child per adapter item, each of which raises ItemClick when clicked.
        /// </summary>
        internal void Populate()
        {
            RemoveAllViews();
            IListAdapter adapter = ItemSource;
            for (int position = 0; adapter != null && position < adapter.Count; position++)
            {
                View item = adapter.GetView(position, null, this);
                int at = position;
                item.Click += (sender, e) => PerformItemClick(item, at, adapter.GetItemId(at));
                AddView(item);
            }
        }

        public bool PerformItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
            return ItemClick != null;
        }

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public class ItemSelectedEventArgs : EventArgs
        {
            public int Position { get; }
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }
    }
}
