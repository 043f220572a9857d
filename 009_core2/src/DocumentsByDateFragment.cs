/*
 * Lists documents grouped by month in an expandable list, backed by a DocumentsListModel that is
 * read through Page. PrepareView inflates the screen, wires the load, filter, refresh and
 * mark-all-read buttons, and attaches an adapter and a scroll listener that asks for the next page
 * when the list bottom comes into view. ReloadData pushes the model's month dictionary into the
 * adapter, switches between the list and the empty layout, and hides the loading footer. A tapped
 * row opens a detail panel and the filter button opens a filter panel; both are contextual views
 * that tint the header while shown.
 */
using System;
using System.Linq;

internal sealed partial class DocumentsByDateFragment : SequentialPage<DocumentsListModel>, IReadModeView, IViewPresenter, IReloadable, IFilePresenter {
    private ScreenFragment contextualFragment;
    private Android.Widget.RelativeLayout headerLayout;
    private Android.Views.View headerView;
    private Android.Widget.RelativeLayout emptyLayout;
    private Android.Widget.ImageView emptyImage;
    private Android.Widget.TextView emptyLabel;
    private DocumentsExpandableAdapter adapter;
    private Android.Widget.ExpandableListView listView;
    private readonly int layoutId = Resource.Layout.documents_by_date_fragment;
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

    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container) {
        this.ScreenView = inflater.Inflate(this.layoutId, container, false);
        this.headerLayout = this.ScreenView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.header_layout);
        this.headerView = this.ScreenView.FindViewById(Resource.Id.header_view);
        this.emptyLayout = this.ScreenView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.empty_layout);
        this.emptyImage = this.ScreenView.FindViewById<Android.Widget.ImageView>(Resource.Id.empty_image);
        this.emptyLabel = this.ScreenView.FindViewById<Android.Widget.TextView>(Resource.Id.empty_label);
        this.listView = this.ScreenView.FindViewById<Android.Widget.ExpandableListView>(Resource.Id.documents_list);
        this.footerView = this.ScreenView.FindViewById(Resource.Id.footer_view);
        this.ScreenView.FindViewById(Resource.Id.load_button).Click += this.OnLoadFirstPageClick;
        this.ScreenView.FindViewById(Resource.Id.filter_button).Click += this.OnFilterClick;
        this.ScreenView.FindViewById(Resource.Id.refresh_button).Click += this.OnRefreshClick;
        this.ScreenView.FindViewById(Resource.Id.mark_all_read_button).Click += this.OnMarkAllReadClick;
        // The group callback is null, so only row taps reach this screen, through
        // OpenDocumentDetail.
        this.adapter = new DocumentsExpandableAdapter(this.Activity, null, this.OpenDocumentDetail);
        this.listView.SetAdapter(this.adapter);
        // ScrollEndListener calls LoadNextPage on every scroll callback while the last row is
        // visible, so the footer is shown and Page.LoadNextPage is called each time.
        this.listView.SetOnScrollListener(new ScrollEndListener(this.LoadNextPage));
    }

    protected override void ManageView() {
        // ReloadData does not read the origin argument, so this rebinds what the model already
        // holds.
        this.ReloadData(AccountOrigin.Manual);
    }

    public void ResetToReadModeAndRefresh() {
        this.FinishActionMode();
        this.ReloadData(AccountOrigin.Manual);
    }

    private void LoadNextPage() {
        this.ShowLoadingFooter(true);
        this.Page.LoadNextPage();
    }

    private void OpenDocumentDetail(int groupIndex, int childIndex) {
        // The adapter resolves positions with ElementAt on the same dictionary, so groupIndex and
        // childIndex point at the tapped document as long as the dictionary has not changed since
        // the row was bound.
        var handler = new DocumentOpenHandler { owner = this, document = this.Page.DocumentsByMonth.ElementAt(groupIndex).Value[childIndex] };
        // The handler carries the document so the detail panel's open button can later call
        // Page.CanAccess with its pdfId; closing the panel goes through CloseContextualView.
        this.contextualFragment = new DocumentDetailFragment(handler.document, handler.OpenPdf, this.CloseContextualView);
        this.OpenContextualView(this.contextualFragment);
    }

    /// <summary>
    /// The empty state shows while no document is loaded.
    /// </summary>
    private void UpdateEmptyState() {
        bool empty = this.Page.DocumentsByMonth.Count == 0;
        this.emptyLayout.Visibility = empty ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
        this.listView.Visibility = empty ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
    }

    private void ShowLoadingFooter(bool loading) {
        this.footerView.Visibility = loading ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
    }

    private void CloseContextualFragment() {
        this.CloseContextualView();
    }

    private void OpenFilter() {
        // The filter edits Page.AccountFilter in place and gets RefreshPage as its close callback,
        // so dismissing the filter reloads the first page.
        this.contextualFragment = new DocumentsFilterFragment(this.Page.AccountFilter, this.RefreshPage);
        this.OpenContextualView(this.contextualFragment);
    }

    private void FinishActionMode() {
        this.actionMode?.Finish();
        this.actionMode = null;
    }

    public void ReloadData(AccountOrigin origin) {
        if (this.adapter != null) {
            this.adapter.SetGroups(this.Page.DocumentsByMonth);
        }
        this.UpdateEmptyState();
        this.ShowLoadingFooter(false);
    }

    private void OnLoadFirstPageClick(object sender, EventArgs e) {
        this.Page.LoadFirstPage();
    }

    private void RefreshPage() {
        // When ReloadFirstPage returns false, the panel is closed and the empty state is refreshed
        // here; when it returns true, this method leaves the view as it is.
        if (!this.Page.ReloadFirstPage()) {
            this.CloseContextualFragment();
            this.UpdateEmptyState();
        }
    }

    private void MarkAllRead() {
        this.FinishActionMode();
        this.Page.MarkAllAsRead();
    }

    internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false) {
        // The header is tinted while a contextual panel is open and set back to transparent when
        // it closes; both overrides then defer to the base implementation.
        this.headerView.SetBackgroundResource(Resource.Color.message_list_view_color);
        base.OpenContextualView(frag, keepOptionMenu);
    }

    internal override void CloseContextualView() {
        this.headerView.SetBackgroundResource(Android.Resource.Color.Transparent);
        base.CloseContextualView();
    }

    private void OnCloseClick(object sender, EventArgs e) {
        this.CloseContextualFragment();
    }

    private void OnFilterClick(object sender, EventArgs e) {
        this.OpenFilter();
    }

    private void OnRefreshClick(object sender, EventArgs e) {
        this.RefreshPage();
    }

    private void OnMarkAllReadClick(object sender, EventArgs e) {
        this.MarkAllRead();
    }

    private void OnActionItemClicked(object sender, ActionModeCallback.ActionItemEventArgs args) {
        // Handled picks between the two outcomes: true marks every document read and ends the
        // action mode, false clears the selection and then ends it.
        if (args.Handled) {
            this.MarkAllRead();
        }
        else {
            this.Page.ClearSelection();
            this.FinishActionMode();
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
