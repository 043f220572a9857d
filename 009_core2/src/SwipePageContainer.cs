using System.Collections.Generic;
using System.Linq;
using core2;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

internal abstract partial class SwipePageContainer<T0> : ScreenBase, ISwipeLockable where T0 : ScreenBase
{
    protected PageAdapter<T0> pagerAdapter;

    private lu.telvevel.snetmobile.NonSwipeableViewPager pager;

    public bool isTransitioning;

    private List<T0> pages;
    private T0 currentPage;
    private T0 selectedPage;

    /// <summary>
    /// Reads zero before the pager exists.
    /// </summary>
    public int CurrentIndex => this.pager == null ? 0 : this.pager.CurrentItem;

    internal virtual bool IsVerticalSwipe => false;
    internal virtual bool EnableSwipe => true;
    internal virtual int AnimDuration => 0; // pages animations are disabled by default

    internal override bool HasNavigationBar => true;

    protected abstract NavigationEvent GetEvent(T0 page);

    /// <summary>
    /// Pages are added while the view is built, before the pager exists, or once the data they show
    /// has come; the first one starts selected.
    /// </summary>
    protected virtual void AddPage(T0 child)
    {
        if (pagerAdapter == null)
        {
            pagerAdapter = new PageAdapter<T0>(ChildFragmentManager);
        }
        if (pagerAdapter.Pages.Count == 0)
        {
            SelectedPage = child;
        }
        pagerAdapter.Pages.Add(child);
        if (pager != null && pager.Adapter == pagerAdapter)
        {
            ResetPages();
            pagerAdapter.NotifyDataSetChanged();
        }
    }

    internal virtual bool OnPageChanged(T0 source, T0 target)
    {
        return true;
    }

    protected override void InitView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        base.InitView(inflater, container, savedInstanceState);
        CreatePager(inflater, container);
    }

    /// <summary>
    /// The pages are shown in a pager that fills the screen, or is added to the screen's layout
    /// when it has one.
    /// </summary>
    private void CreatePager(LayoutInflater inflater, ViewGroup container)
    {
        pager = new lu.telvevel.snetmobile.NonSwipeableViewPager(inflater.Context) { Id = Resource.Id.swipe_pager };
        pager.AddOnPageChangeListener(new PageChangeListener { owner = this });
        if (ScreenView is ViewGroup layout)
        {
            layout.AddView(pager);
        }
        else
        {
            ScreenView = pager;
        }
    }

    /// <summary>
    /// The pages added while the view was built join the pager once the screen's view holds it.
    /// </summary>
    public override void OnViewCreated(View view, Bundle savedInstanceState)
    {
        base.OnViewCreated(view, savedInstanceState);
        pager.Adapter = pagerAdapter ?? (pagerAdapter = new PageAdapter<T0>(ChildFragmentManager));
        ResetPages();
    }

    /// <summary>
    /// The next view build adds its pages anew, into a new pager: the old pages leave the child
    /// fragment manager, and a screen whose view was the old pager builds its view again.
    /// </summary>
    public override void OnDestroyView()
    {
        base.OnDestroyView();
        FragmentTransaction dropped = ChildFragmentManager.BeginTransaction();
        pagerAdapter?.Pages.Where(page => page.IsAdded).ToList().ForEach(page => dropped.Remove(page));
        dropped.CommitNow();
        pagerAdapter = null;
        if (ScreenView == pager)
        {
            ScreenView = null;
        }
    }

    /// <summary>
    /// A page switch asks the container first; the selected page follows when it agrees.
    /// </summary>
    private sealed class PageChangeListener : Android.Support.V4.View.ViewPager.SimpleOnPageChangeListener
    {
        public SwipePageContainer<T0> owner;

        public override void OnPageSelected(int position)
        {
            T0 target = owner.Pages[position];
            if (owner.OnPageChanged(owner.SelectedPage, target))
            {
                owner.SelectedPage = target;
            }
        }
    }

    protected virtual void OnStartPageSet(T0 page)
    {
        if (IsPageTrackingEnabled)
        {
            core2.smobile.NavigationDispatcher.LogNavigationSimple(GetEvent(page), null);
        }
    }

    public void BlockSwipe()
    {
        SwipeEnabled = false;
    }

    public void UnblockSwipe()
    {
        SwipeEnabled = true;
    }

    /// <summary>
    /// Animates only between neighbouring pages; for 2 to 3 or 3 to 2 it animates, for 0 to 3 it
    /// jumps.
    /// </summary>
    public void SetCurrentIndex(int pIndex)
    {
        var index = CurrentIndex - pIndex;
        bool animated = index == 1 || pIndex - CurrentIndex == 1;

        this.pager.SetCurrentItem(pIndex, animated);
    }

    /// <summary>
    /// Filled lazily from the adapter; after ResetPages the next read rebuilds it.
    /// </summary>
    public List<T0> Pages
    {
        get
        {
            if (pages == null)
            {
                LoadPages();
            }

            return pages;
        }
    }

    /// <summary>
    /// Keeps only fragments of the page type and skips all others.
    /// </summary>
    public static IEnumerable<T0> EnumeratePages(IEnumerable<Android.Support.V4.App.Fragment> pFragments)
    {
        foreach (var fragment in pFragments)
        {
            if (fragment is T0)
            {
                yield return (T0)fragment;
            }
        }
    }

    public virtual bool IsPageTrackingEnabled => true;

    /// <summary>
    /// Clears the cache so the page list is rebuilt after the adapter pages change.
    /// </summary>
    internal void ResetPages()
    {
        pages = null;
        currentPage = default(T0);
    }

    internal void LoadPages()
    {
        pages = SwipePageContainer<T0>.EnumeratePages(pagerAdapter.Pages).ToList();
    }

    public T0 CurrentPage
    {
        get
        {
            return currentPage;
        }
    }

    public T0 SelectedPage
    {
        get => selectedPage;
        protected set => selectedPage = value;
    }

    public bool SwipeEnabled
    {
        // Reads and writes go straight to the pager, so the pager must exist first.
        get => this.pager.IsSwipeEnabled;
        set => this.pager.IsSwipeEnabled = value;
    }

    public bool IsSwiping => this.pager.IsSwiping;
}
