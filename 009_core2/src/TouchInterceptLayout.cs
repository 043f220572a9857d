/*
 * A frame layout that passes every touch to touchHandler before deciding whether its children
 * receive it.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Views;
using System;

internal class TouchInterceptLayout : FrameLayout
{
	private EventHandler<MotionEvent> touchHandler;

	public bool InterceptTouches = true;

	public TouchInterceptLayout(Context context) : base(context)
	{
	}

	public TouchInterceptLayout(Context context, IAttributeSet attrs) : base(context, attrs)
	{
	}

	public TouchInterceptLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
	{
	}

	public override bool DispatchTouchEvent(MotionEvent e)
	{
		EventHandler<MotionEvent> eventHandler = this.touchHandler;
		if (eventHandler != null)
		{
			eventHandler(this, e);
		}
		// When InterceptTouches is false, the event is reported as handled but never reaches the
		// children; when it is true, the event is dispatched normally.
		return !this.InterceptTouches || base.DispatchTouchEvent(e);
	}
}
