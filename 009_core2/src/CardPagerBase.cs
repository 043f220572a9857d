/*
 * Base pager adapter that builds each card page in code from a subclass's image link and icon. It
 * keeps one holder per position so SetPageScale can scale that page later. The holder array is
 * sized from the page count given at construction, so positions must stay below that count.
 * GetItemPosition always answers PositionNone, so the pager recreates its pages whenever the data
 * set is reported as changed.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

internal abstract partial class CardPagerBase : PagerAdapter
{
    protected const float ScaleRatio = 0.65f;
    protected readonly int PaddingOffset;
    protected readonly Action<int> OnPaddingChanged;

    private readonly PageHolder[] pageController;

    protected CardPagerBase(int pPageCount, Action<int> pOnPaddingChanged)
    {
        pageController = new PageHolder[pPageCount];
        OnPaddingChanged = pOnPaddingChanged;
    }

    public abstract String GetImageLinkAt(int pIndex);
    public abstract Int32 GetIconAt(int pIndex);
    public override bool IsViewFromObject(View view, Java.Lang.Object @object) { return view == @object; }
    public override Int32 GetItemPosition(Java.Lang.Object @object) { return PagerAdapter.PositionNone; }
    public override Java.Lang.Object InstantiateItem(ViewGroup container, int position) { return InitPage(container, position); }


    /// <summary>
    /// Removes the page view from the pager; the holder for that position stays in the array until
    /// InitPage runs for it again.
    /// </summary>
    public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
    {
        ((ViewPager)container).RemoveView((View)@object);
        @object = null;
    }

    /// <summary>
    /// A page is the card's image, with its icon over it when it has one (-1 means none).
    /// </summary>
    private View InitPage(ViewGroup container, int position)
    {
        FrameLayout page = new FrameLayout(container.Context);
        ImageView card = new ImageView(container.Context);
        card.SetImageURL(GetImageLinkAt(position), true, false, null);
        page.AddView(card);
        int icon = GetIconAt(position);
        // A subclass returns -1 for a card that has no icon, so only the image is added.
        if (icon != -1)
        {
            ImageView iconView = new ImageView(container.Context);
            iconView.SetImageResource(icon);
            page.AddView(iconView);
        }
        container.AddView(page);
        // Recording the holder lets SetPageScale reach this page, and a later InitPage for the
        // same position replaces it.
        pageController[position] = new PageHolder { Page = page };
        return page;
    }

    private sealed class PageHolder
    {
        public View Page;

        /// <summary>
        /// Scales the page equally in both directions; for example, 0.85 gives 85% of the width and
        /// 85% of the height.
        /// </summary>
        public void SetScaleBoth(float scale)
        {
            Page.ScaleX = scale;
            Page.ScaleY = scale;
        }
    }

    public void SetPageScale(int position, float scale)
    {
        // The page at this position must already have been built, or its holder is still null.
        pageController[position].SetScaleBoth(scale);
    }
}
