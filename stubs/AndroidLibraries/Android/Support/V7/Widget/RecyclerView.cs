// Stand-in for Android.Support.V7.Widget.RecyclerView (Android host, not available here): a list that shows one child view per adapter item.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class RecyclerView : ViewGroup
    {
        Adapter adapter;
        LayoutManager layoutManager;
        readonly List<ItemDecoration> decorations = new List<ItemDecoration>();

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool HasFixedSize { get; set; }

        public bool NestedScrollingEnabled { get; set; }

        public virtual void SetAdapter(Adapter adapter)
        {
            this.adapter?.recyclerViews.Remove(this);
            this.adapter = adapter;
            if (adapter != null)
            {
                adapter.recyclerViews.Add(this);
                adapter.OnAttachedToRecyclerView(this);
            }
            Rebind();
        }

        public Adapter GetAdapter()
        {
            return adapter;
        }

        public virtual void SetLayoutManager(LayoutManager layout)
        {
            layoutManager = layout;
            if (layout != null)
            {
                layout.recyclerView = this;
            }
        }

        public LayoutManager GetLayoutManager()
        {
            return layoutManager;
        }

        public void AddItemDecoration(ItemDecoration decor)
        {
            decorations.Add(decor);
        }

        public virtual void SmoothScrollToPosition(int position)
        {
        }

        public int GetChildAdapterPosition(View child)
        {
            return IndexOfChild(child);
        }

        /// <summary>
        /// Builds one holder per item and shows the item views in adapter order.
        /// </summary>
        internal void Rebind()
        {
            RemoveAllViews();
            if (adapter == null)
            {
                return;
            }
            for (int position = 0; position < adapter.ItemCount; position++)
            {
                int viewType = adapter.GetItemViewType(position);
                ViewHolder holder = adapter.OnCreateViewHolder(this, viewType);
                holder.ItemViewType = viewType;
                holder.AdapterPosition = position;
                adapter.OnBindViewHolder(holder, position);
                AddView(holder.ItemView);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> recyclerViews = new List<RecyclerView>();

            protected Adapter()
            {
            }

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position)
            {
                return 0;
            }

            public virtual long GetItemId(int position)
            {
                return -1;
            }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView)
            {
            }

            public void NotifyDataSetChanged()
            {
                foreach (RecyclerView view in recyclerViews.ToArray())
                {
                    view.Rebind();
                }
            }

            public void NotifyItemChanged(int position)
            {
                NotifyDataSetChanged();
            }

            public void NotifyItemRangeChanged(int positionStart, int itemCount)
            {
                NotifyDataSetChanged();
            }

            public void NotifyItemRemoved(int position)
            {
                NotifyDataSetChanged();
            }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new ArgumentException("itemView may not be null");
            }

            public View ItemView { get; }

            public int ItemViewType { get; internal set; }

            public int AdapterPosition { get; internal set; } = -1;
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView recyclerView;

            public virtual View FindViewByPosition(int position)
            {
                return recyclerView?.GetChildAt(position);
            }
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Android.Graphics.Rect outRect, View view, RecyclerView parent, State state)
            {
            }
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }
        }

        public class State : Java.Lang.Object
        {
        }
    }
}
