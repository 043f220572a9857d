// Stand-in for Android.Support.V4.App.FragmentPagerAdapter (Android host, not available here): a pager adapter whose pages are fragments, added into the pager through its fragment manager.
using Android.Views;

namespace Android.Support.V4.App
{
    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager fragmentManager;

        protected FragmentPagerAdapter(FragmentManager fm)
        {
            fragmentManager = fm;
        }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            Fragment fragment = GetItem(position);
            if (!fragment.IsAdded)
            {
                fragmentManager.BeginTransaction().Add(container.Id, fragment).CommitNow();
            }
            else if (fragment.View != null && fragment.View.Parent == null)
            {
                container.AddView(fragment.View);
            }
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            fragmentManager.BeginTransaction().Remove((Fragment)@object).CommitNow();
        }

        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object)
        {
            return ((Fragment)@object).View == view;
        }
    }
}
