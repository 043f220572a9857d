// Stand-in for Android.Support.V4.View.ViewPager (Android host, not available here): holds every page its adapter makes and shows the current one; a page change is reported to its listeners.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public class ViewPager : ViewGroup
    {
        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();

        PagerAdapter adapter;

        readonly List<Android.Views.View> added = new List<Android.Views.View>();

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int CurrentItem { get; private set; }

        public int PageMargin { get; set; }

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null)
                    adapter.Changed -= Populate;
                adapter = value;
                if (adapter != null)
                    adapter.Changed += Populate;
                CurrentItem = 0;
                Populate();
            }
        }

        /// <summary>
        /// Pages the adapter added to the pager are replaced; children declared in the layout stay,
        /// for an adapter may hand those back as its pages.
        /// </summary>
        void Populate()
        {
            foreach (Android.Views.View page in added)
                RemoveView(page);
            added.Clear();
            int declared = ChildCount;
            for (int position = 0; adapter != null && position < adapter.Count; position++)
                adapter.InstantiateItem(this, position);
            for (int i = declared; i < ChildCount; i++)
                added.Add(GetChildAt(i));
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener)
        {
            listeners.Add(listener);
        }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || item < 0 || item >= adapter.Count || item == CurrentItem)
                return;
            CurrentItem = item;
            foreach (var listener in listeners.ToArray())
                listener.OnPageSelected(item);
        }

        public interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);

            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);

            void OnPageSelected(int position);
        }

        public class SimpleOnPageChangeListener : Java.Lang.Object, IOnPageChangeListener
        {
            public virtual void OnPageScrollStateChanged(int state)
            {
            }

            public virtual void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
            }

            public virtual void OnPageSelected(int position)
            {
            }
        }
    }
}
