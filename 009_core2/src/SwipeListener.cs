using Java.Lang;
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;
using Android.Graphics;
using Android.Animation;

partial class SwipeListener : Java.Lang.Object, View.IOnTouchListener
{
    ViewPager mPager;
    Context context;
    Rect mRect;
    float moveX;
    bool actionCancel = false;

    private readonly int MOVE_OFFSET;

    private readonly int MOVE_COUNT;

    /// <summary>
    /// Moves the pager by count pages with smooth scrolling; the pager clamps targets beyond its
    /// last page.
    /// </summary>
    public void moveRight(int count)
    {
        mPager.SetCurrentItem(mPager.CurrentItem + count, true);
        // Re-arms the swipe handling after a programmatic page change.
        actionCancel = false;
    }
}
