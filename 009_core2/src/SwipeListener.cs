/*
 * Turns horizontal swipes on a view into jumps of a ViewPager. Down stores the start X and the
 * view's bounds and clears the cancel flag. Move sets the flag once the pointer leaves those
 * bounds, and Up compares the distance travelled with the offset given at construction. Every
 * event is reported as consumed.
 */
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

    public SwipeListener(Context pContext, ViewPager pPager, int pMoveOffset, int pMoveCount)
    {
        context = pContext;
        mPager = pPager;
        MOVE_OFFSET = pMoveOffset;
        MOVE_COUNT = pMoveCount;
    }

    /// <summary>
    /// A swipe wider than MOVE_OFFSET moves the pager by MOVE_COUNT pages, forward for a swipe to
    /// the left; leaving the view during the touch cancels it.
    /// </summary>
    public bool OnTouch(View v, MotionEvent e)
    {
        switch (e.Action)
        {
            case MotionEventActions.Down:
                moveX = e.GetX();
                mRect = new Rect(v.Left, v.Top, v.Right, v.Bottom);
                actionCancel = false;
                break;
            case MotionEventActions.Move:
                // The bounds are in parent coordinates while event positions are relative to the
                // view, so v.Left and v.Top are added before the test.
                if (!mRect.Contains(v.Left + (int)e.GetX(), v.Top + (int)e.GetY()))
                    actionCancel = true;
                break;
            case MotionEventActions.Up:
                // The distance is start minus end. A swipe from X 300 to X 100 gives 200, which
                // with an offset of 50 moves forward by MOVE_COUNT; the reverse swipe gives -200
                // and moves back.
                float distance = moveX - e.GetX();
                if (!actionCancel && System.Math.Abs(distance) > MOVE_OFFSET)
                    moveRight(distance > 0 ? MOVE_COUNT : -MOVE_COUNT);
                break;
        }
        return true;
    }

    public void moveRight(int count)
    {
        // A negative count moves backwards despite the method's name, and the move is animated.
        mPager.SetCurrentItem(mPager.CurrentItem + count, true);
        actionCancel = false;
    }
}
