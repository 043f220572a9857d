/*
 * Wraps an optional scroll listener and forwards scroll events to it when one is set. Every
 * OnScroll also calls notify, whether a listener is set or not. Set swaps the wrapped listener at
 * any time.
 */
using System;
using Android.Widget;

namespace lu.telvevel.snetmobile
{
  public class ScrollListener : Java.Lang.Object, AbsListView.IOnScrollListener
  {
    private AbsListView.IOnScrollListener listener;
    private readonly Action notify;

    public ScrollListener(Action notify, AbsListView.IOnScrollListener listener)
    {
      this.notify = notify;
      this.listener = listener;
    }

    public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
    {
      if (listener == null) return;
      listener.OnScrollStateChanged(view, scrollState);
    }

    public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
    {
      if (listener != null)
        listener.OnScroll(view, firstVisibleItem, visibleItemCount, totalItemCount);
      // notify is readonly and called unconditionally, so it must not be null.
      notify();
    }

    public void Set(AbsListView.IOnScrollListener listener)
    {
      this.listener = listener;
    }
  }
}
