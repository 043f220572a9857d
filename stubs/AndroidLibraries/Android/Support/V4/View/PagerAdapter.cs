// Stand-in for Android.Support.V4.View.PagerAdapter (Android host, not available here): gives a ViewPager its pages; a change of data rebuilds the pager's pages.
using System;
using Android.Views;

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal event Action Changed;

        public abstract int Count { get; }

        public abstract Java.Lang.Object InstantiateItem(ViewGroup container, int position);

        public abstract void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object);

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);

        public const int PositionUnchanged = -1;

        public const int PositionNone = -2;

        public virtual float GetPageWidth(int position) => 1f;

        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;

        public virtual void NotifyDataSetChanged()
        {
            Changed?.Invoke();
        }
    }
}
