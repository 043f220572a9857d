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
	private ListTouchState state;

	public ListTouchScrollListener(ListView listView, AccountPickerBase2.PickerHost host)
	{
		this.listView = listView;
		this.host = host;
		listView.SetOnTouchListener(this);
		listView.SetOnScrollListener(this);
	}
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
				OnTouchUp(e, v);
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

	/// <summary>
	/// A drag (not a tap) leaves the list Active, so the snap in SnapFirstRow runs once its scrolling stops.
	/// </summary>
	private void OnTouchUp(MotionEvent e, View v)
	{
		lastY = e.GetY();
		if (lastY != touchStartY)
		{
			state = ListTouchState.Active;
		}
	}

	/// <summary>
	/// A first row left partly shown after a drag is snapped the way the list moved: out of view
	/// when it moved up, fully into view when it moved down.
	/// </summary>
	private void SnapFirstRow()
	{
		if (state != ListTouchState.Active)
		{
			return;
		}
		state = ListTouchState.Idle;
		if (idleOffset > 0 && idleOffset < listView.GetChildAt(0).Height)
		{
			int position = listView.FirstVisiblePosition;
			listView.SmoothScrollToPositionFromTop(idleOffset < touchStartOffset ? position + 1 : position, host.topOffset, 200);
		}
	}

	public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
	{
	}
	public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
	{
		if (scrollState == ScrollState.Idle)
		{
			idleOffset = GetFirstItemOffset();
			SnapFirstRow();
		}
	}
	/// <summary>
	/// Bottom edge of the first visible child, minus host.topOffset. When the list has no children,
	/// the bottom edge is taken as 0.
	/// </summary>
	private int GetFirstItemOffset()
	{
		View v = listView.GetChildAt(0);
		if (v == null)
		{
			return -host.topOffset;
		}
		return (v.Height + v.Top) - host.topOffset;
	}
}
