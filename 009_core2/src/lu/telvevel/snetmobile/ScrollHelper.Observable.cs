using System.Collections.Generic;
using Android.OS;
using Android.Widget;
using lu.telvevel.snetmobile;

/// <summary>
/// The observable lists' side: follows the scroll of a list and tells the registered callbacks.
/// </summary>
partial class ScrollHelper
{
    readonly AbsListView observed;

    readonly List<IObservableScrollViewCallbacks> scrollCallbacks = new List<IObservableScrollViewCallbacks>();

    int scrollY;

    /// <summary>
    /// The scroll listener installed on the list; it forwards to the list's own listener.
    /// </summary>
    internal readonly ScrollListener scrollListener;

    public ScrollHelper(AbsListView list, AbsListView.IOnScrollListener listener)
    {
        observed = list;
        scrollListener = new ScrollListener(OnListScrolled, listener);
    }

    void OnListScrolled()
    {
        if (observed.ChildCount == 0)
            return;
        scrollY = observed.FirstVisiblePosition * observed.GetChildAt(0).Height - observed.GetChildAt(0).Top;
        foreach (var callback in scrollCallbacks)
            callback.OnScrollChanged(scrollY);
    }

    internal void AddScrollViewCallbacks(IObservableScrollViewCallbacks listener)
    {
        scrollCallbacks.Add(listener);
    }

    internal IParcelable SaveScrollState(SavedState state)
    {
        state.ScrollY = scrollY;
        return state;
    }

    internal SavedState RestoreScrollState(SavedState state)
    {
        scrollY = state.ScrollY;
        return state;
    }
}
