// Stand-in for Android.Widget.AbsListView (Android host, not available here): a scrolling list of adapter items.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public abstract class AbsListView : AdapterView
    {
        IListAdapter adapter;

        protected AbsListView(Context context) : base(context)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public int SelectorResource { get; private set; }

        public void SetSelector(int resID)
        {
            SelectorResource = resID;
        }

        public virtual IListAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter is BaseAdapter previous)
                {
                    previous.Changed -= Populate;
                }
                adapter = value;
                if (adapter is BaseAdapter next)
                {
                    next.Changed += Populate;
                }
                Populate();
            }
        }

        internal override IListAdapter ItemSource => adapter;

        IOnScrollListener scrollListener;

        public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;

        public event EventHandler<ScrollEventArgs> Scroll;


        public Graphics.Color CacheColorHint { get; set; }

        public Graphics.Drawables.Drawable Selector { get; set; }

        public virtual void SetOnScrollListener(IOnScrollListener l)
        {
            scrollListener = l;
        }

        public void SetSelection(int position)
        {
            SmoothScrollToPosition(position);
        }

        /// <summary>
        /// The list does not move here: the scroll is reported as started and settled at once.
        /// </summary>
        public virtual void SmoothScrollToPosition(int position)
        {
            foreach (ScrollState state in new[] { ScrollState.Fling, ScrollState.Idle })
            {
                scrollListener?.OnScrollStateChanged(this, state);
                ScrollStateChanged?.Invoke(this, new ScrollStateChangedEventArgs(this, state));
            }
            scrollListener?.OnScroll(this, FirstVisiblePosition, ChildCount, ItemSource?.Count ?? 0);
            Scroll?.Invoke(this, new ScrollEventArgs(this, FirstVisiblePosition, ChildCount, ItemSource?.Count ?? 0));
        }

        public class ScrollEventArgs : EventArgs
        {
            public ScrollEventArgs(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
            {
                View = view;
                FirstVisibleItem = firstVisibleItem;
                VisibleItemCount = visibleItemCount;
                TotalItemCount = totalItemCount;
            }

            public AbsListView View { get; }

            public int FirstVisibleItem { get; }

            public int VisibleItemCount { get; }

            public int TotalItemCount { get; }
        }

        public void SmoothScrollToPositionFromTop(int position, int offset, int duration)
        {
            SmoothScrollToPosition(position);
        }

        public void SetFadingEdgeLength(int length)
        {
        }

        public interface IOnScrollListener : IJavaObject
        {
            void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);

            void OnScrollStateChanged(AbsListView view, ScrollState scrollState);
        }

        public class ScrollStateChangedEventArgs : EventArgs
        {
            public ScrollStateChangedEventArgs(AbsListView view, ScrollState scrollState)
            {
                View = view;
                ScrollState = scrollState;
            }

            public AbsListView View { get; }

            public ScrollState ScrollState { get; }
        }
    }
}
