using System;

internal sealed partial class DocumentsByDateFragment : SequentialPage<DocumentsListModel>, IReadModeView, IViewPresenter, IReloadable, IFilePresenter {
    private ScreenFragment contextualFragment;
    private Android.Widget.RelativeLayout headerLayout;
    private Android.Views.View headerView;
    private Android.Widget.RelativeLayout emptyLayout;
    private Android.Widget.ImageView emptyImage;
    private Android.Widget.TextView emptyLabel;
    private DocumentsExpandableAdapter adapter;
    private Android.Widget.ExpandableListView listView;
    private readonly int layoutId = 2131492980;
    private Android.Views.View footerView;
    public Android.Views.ActionMode actionMode;
    private int firstVisiblePosition;
    private int scrollOffset;

    internal override bool HasNavigationBar {
        get {
            return true;
        }
    }

    protected override void ManageData() { }

    public void ReloadData(AccountOrigin origin) {
        if (this.adapter != null) {
            // The adapter is set up later than the fragment, so a reload before that point skips
            // the list and only refreshes the rest of the screen.
            this.adapter.SetGroups(this.Page.IsBusy);
        }
        this.b();
        this.h(false);
    }

    private void OnLoadFirstPageClick(object sender, EventArgs e) {
        this.Page.LoadFirstPage();
    }

    private void RefreshPage() {
        // When the first page is not reloaded, the view is reset here directly, as no fresh data
        // will arrive to do it.
        if (!this.Page.ReloadFirstPage()) {
            this.q();
            this.b();
        }
    }

    private void MarkAllRead() {
        // Runs before the page marks everything read, so the view is updated before the change in
        // the data.
        this.vqx.d();
        this.Page.MarkAllAsRead();
    }

    internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false) {
        // The header gets a background while a contextual view is open and goes back to
        // transparent when it closes; these two overrides must stay paired.
        this.headerView.SetBackgroundResource(2131099869);
        base.OpenContextualView(frag, keepOptionMenu);
    }

    internal override void CloseContextualView() {
        this.headerView.SetBackgroundResource(Android.Resource.Color.Transparent);
        base.CloseContextualView();
    }

    private void OnCloseClick(object sender, EventArgs e) {
        this.q();
    }

    private void OnFilterClick(object sender, EventArgs e) {
        this.d();
    }

    private void OnRefreshClick(object sender, EventArgs e) {
        this.RefreshPage();
    }

    private void OnMarkAllReadClick(object sender, EventArgs e) {
        this.MarkAllRead();
    }

    private void OnActionItemClicked(object sender, ActionModeCallback.ActionItemEventArgs args) {
        // A handled action ends the action mode; otherwise the selection is cleared before the
        // mode is closed.
        if (args.Handled) {
            this.m();
        }
        else {
            this.Page.ClearSelection();
            this.n();
        }
    }

    private sealed class DocumentOpenHandler {
        public DocumentsByDateFragment owner;
        public core2.wsDocument document;

        public DocumentOpenHandler() {
        }

        internal void OpenPdf() {
            this.owner.Page.CanAccess(this.document.pdfId);
        }
    }
}
