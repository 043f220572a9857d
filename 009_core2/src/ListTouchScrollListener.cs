using System;
using Android.Views;
using Android.Widget;
using Java.Lang;

internal partial class ListTouchScrollListener : Java.Lang.Object, View.IOnTouchListener, AbsListView.IOnScrollListener
{
	private AccountPickerBase2.PickerHost host;
	private enum ListTouchState { Idle, Active }
	private ListView listView;
	private float touchStartY;
	private float lastY;
	private int touchStartOffset;
	private int idleOffset;
	public bool OnTouch(View v, MotionEvent e)
	{
		if (e.Action == MotionEventActions.Down)
		{
			OnTouchDown(e, v);
		}
		else
		{
			if (e.Action == MotionEventActions.Up)
			{
				b(e, v);
			}
		}
		// Returns false so the list still receives touches and scrolls normally.
		return false;
	}
	private void OnTouchDown(MotionEvent e, View v)
	{
		touchStartY = e.GetY();
		touchStartOffset = GetFirstItemOffset();
	}

	public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
	{
	}
	public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
	{
		if (scrollState == ScrollState.Idle)
		{
			idleOffset = GetFirstItemOffset();
			c();
		}
	}
	/// <summary>
	/// Bottom edge of the first visible child, minus host.v. The list must have at least one child,
	/// or v is null.
	/// </summary>
	private int GetFirstItemOffset()
	{
		View v = listView.GetChildAt(0);
		return (v.Height + v.Top) - host.v;
	}
}
