/*
 * Calls a callback whenever a list view scrolls with its last item in view, which is used to
 * trigger paging. DocumentsListModel builds the model for the documents list, with a new
 * DocumentsByDateFragment as its view.
 */
using System;
using Android.Widget;

internal class ScrollEndListener : Java.Lang.Object, AbsListView.IOnScrollListener {
    private readonly Action onScrolledBottom;

    /// <summary>
    /// ScrollEndListener.
    /// </summary>
    /// <param name="onScrolledBottom">On scrolled bottom.</param>
    public ScrollEndListener(Action onScrolledBottom) : base() {
        this.onScrolledBottom = onScrolledBottom;
    }

    /// <summary>
    /// OnScroll.
    /// </summary>
    /// <param name="view">View.</param>
    /// <param name="firstVisibleItem">First visible item.</param>
    /// <param name="visibleItemCount">Visible item count.</param>
    /// <param name="totalItemCount">Total item count.</param>
    public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount) {
        // An empty list never triggers. Otherwise, with first visible 10, 5 visible and 15 in
        // total, 10 + 5 >= 15 fires the callback, and it fires again on each further scroll
        // callback at the bottom.
        if (totalItemCount > 0) {
            if (firstVisibleItem + visibleItemCount >= totalItemCount) {
                if (this.onScrolledBottom != null) {
                    this.onScrolledBottom();
                }
            }
        }
    }

    /// <summary>
    /// OnScrollStateChanged.
    /// </summary>
    /// <param name="view">View.</param>
    /// <param name="scrollState">Scroll state.</param>
    public void OnScrollStateChanged(AbsListView view, [global::Android.Runtime.GeneratedEnumAttribute] ScrollState scrollState) { }
}

internal sealed class DocumentsListModel : DocumentListPage {
    /// <summary>
    /// Static because it is called from the constructor initializers, where instance members cannot
    /// be used.
    /// </summary>
    private static IViewPresenter CreateView() {
        return new DocumentsByDateFragment();
    }

    public DocumentsListModel(core2.ID accountId, DateTime? fromDate, DateTime? toDate, int pageSize) : base(accountId, fromDate, toDate, pageSize, CreateView()) { }
    public DocumentsListModel(System.Collections.Generic.IEnumerable<core2.ID> accountIds, DateTime fromDate, DateTime toDate, core2.ID selectedId, string title, int pageSize) : base(accountIds, fromDate, toDate, selectedId, title, pageSize, CreateView()) { }
}
