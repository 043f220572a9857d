/*
 * Serves a pager its fragments from a list the owner fills directly; the count and each position
 * come straight from that list, so its order is the page order.
 */
using System.Collections.Generic;
using Android.Support.V4.App;

internal class PageAdapter<T> : FragmentPagerAdapter where T : ScreenBase
{
    public override int Count => this.Pages.Count;

    private List<Fragment> pages;

    public List<Fragment> Pages
    {
        get => this.pages;
        private set => this.pages = value;
    }

    public PageAdapter(FragmentManager pFragmentManager) : base(pFragmentManager)
    {
        this.Pages = new List<Fragment>();
    }

    public override Fragment GetItem(int position)
    {
        return this.Pages[position];
    }
}
