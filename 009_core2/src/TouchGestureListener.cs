/*
 * Handles touches on a view either through a caller-supplied function or, by default, by dragging
 * the view along one axis and turning a quick release into a click. The default path keeps the
 * offset between finger and view from the down event and applies it on each move. Along the way it
 * invokes optional handlers for swipe start, drag and swipe end.
 */
using System;
using Java.Util;
using Android.Views;
using Android.OS;
using Android.Content;
using Android.App;
using Android.Renderscripts;
using Android.Runtime;
using static Android.Views.View;
using Android.Widget;

internal class TouchGestureListener : Java.Lang.Object, IOnTouchListener
{
    private EventHandler<EventArgs> handlerSwipeActive;
    private EventHandler<EventArgs> handlerSwipeInactive;
    private EventHandler<EventArgs> handlerDrag;
    private EventHandler<EventArgs> useless;
    private readonly int flag_direction;
    private Func<MotionEvent, bool> customizableCalculation;
    private float _xDelta;
    private float _yDelta;
    private DateTime downTime;
   
    public long TapTimeout
    {
        get
        {
            return tapTimeout;
        }
        set
        {
            tapTimeout = value;
        }
    }

    /// <summary>
    /// At -1 no elapsed time is below the timeout, so the parameterless constructor never turns a
    /// release into a click.
    /// </summary>
    private long tapTimeout = -1;
    private bool useDefault = true;
    public TouchGestureListener()
    {
    }

    public TouchGestureListener(int direction, int tapTimeout)
    {
        flag_direction = direction;
        TapTimeout = tapTimeout;
    }

    public void SetTouchHandler(Func<MotionEvent, bool> calculation)
    {
        customizableCalculation = calculation;
        // From now on, the default drag handling is skipped entirely and the function's result is
        // returned instead.
        useDefault = false;
    }

    /// <summary>
    /// Drags the view along x when flag_direction is 0, else along y; a release within the tap
    /// timeout counts as a click.
    /// </summary>
    public bool OnTouch(View v, MotionEvent e)
    {
        if (!useDefault)
            return customizableCalculation(e);

        switch (e.ActionMasked)
        {
            case MotionEventActions.Down:
                downTime = DateTime.Now;
                // Keeping the finger-to-view offset stops the view from jumping: RawX 300 with
                // TranslationX 100 gives 200, and a move to RawX 350 then sets TranslationX to
                // 150.
                _xDelta = e.RawX - v.TranslationX;
                _yDelta = e.RawY - v.TranslationY;
                handlerSwipeActive?.Invoke(v, EventArgs.Empty);
                return true;
            case MotionEventActions.Move:
                if (flag_direction == 0)
                    v.TranslationX = e.RawX - _xDelta;
                else
                    v.TranslationY = e.RawY - _yDelta;
                handlerDrag?.Invoke(v, EventArgs.Empty);
                return true;
            case MotionEventActions.Up:
            case MotionEventActions.Cancel:
                handlerSwipeInactive?.Invoke(v, EventArgs.Empty);
                // A cancelled gesture never clicks, however short it was.
                if (e.ActionMasked == MotionEventActions.Up && (DateTime.Now - downTime).TotalMilliseconds < TapTimeout)
                    v.PerformClick();
                return true;
        }
        // Any other action is left unhandled.
        return false;
    }
}
