/*
 * A RecyclerView scroll listener that keeps the LinearLayoutManager it was given and exposes
 * public load-more, refresh and scroll-end callbacks for callers to assign after construction.
 */
using System;
using Android.Support.V7.Widget;

/// <summary>
/// NewsScrollListener.
/// </summary>
internal class InfiniteScrollListener : Android.Support.V7.Widget.RecyclerView.OnScrollListener {
    private readonly LinearLayoutManager layoutManager;
    public Action onLoadMore;
    public Action onRefresh;
    public Action onScrollEnd;

    /// <summary>
    /// NewsScrollListener.
    /// </summary>
    /// <param name="layoutManager">Layout manager.</param>
    public InfiniteScrollListener(LinearLayoutManager layoutManager) {
        this.layoutManager = layoutManager;
    }
}
