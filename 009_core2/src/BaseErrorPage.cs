/*
 * Base for screens that show an error message in a web view beside a retry layout. PrepareView
 * inflates the subclass's Layout, then sets up the error state and then the web view. ManageView
 * sets a rejected header from the page's summary and loads the page's message into the web view.
 * The page's isRequestPending flag decides which of the two views is shown, and ClearErrorState
 * sets that flag. The action button is turned off while the error state is managed or cleared, and
 * is turned on again by Unblock.
 */
using Android.Views;
using Android.Webkit;
using Android.Widget;

internal abstract class BaseErrorPage : SequentialPage<NewsDetailPage>, IErrorStateView, IFilePresenter, IViewPresenter {
    protected RelativeLayout ErrorLayout;
    protected WebView ContentWebView;

    protected abstract int Layout { get; }
    protected abstract string Title { get; }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container) {
        ScreenView = inflater.Inflate(Layout, container, false);
        PrepareErrorState();
        PrepareWebView();
    }

    /// <summary>
    /// An override must still assign ContentWebView, because ManageErrorState and ManageView use
    /// it.
    /// </summary>
    protected virtual void PrepareWebView() {
        ContentWebView = ScreenView.FindViewById<WebView>(Resource.Id.content_web_view);
    }

    protected virtual void PrepareErrorState() {
        ErrorLayout = ScreenView.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.templateErrorLayout);
        Android.Widget.TextView tryAgainClickableText = ScreenView.FindViewById<Android.Widget.TextView>(Resource.Id.templateErrorOnclick);
        tryAgainClickableText.Text = TranslationExtensions.Translate(StringTable.GetString(121279), core2.Dict.Main);
    }

    public void ManageErrorState() {
        // While a request is pending, the web view shows and the error layout hides; otherwise it
        // is the reverse.
        ErrorLayout.Visibility = Page.isRequestPending == true ? ViewStates.Gone : ViewStates.Visible;
        ContentWebView.Visibility = Page.isRequestPending == true ? ViewStates.Visible : ViewStates.Gone;
        ActionEnabled = false;
    }

    protected override void ManageData() { }
    protected override void ManageView() {
        SetHeader(DisplayMode.Rejected, Page.summary, true);
        // By the WebView.LoadData signature, the two string-table entries are the MIME type and
        // the encoding.
        this.ContentWebView.LoadData(Page.message, StringTable.GetString(121182), StringTable.GetString(121269));
    }

    protected void ClearErrorState() {
        ActionEnabled = false;
        Page.isRequestPending = true;
    }

    public override void Unblock() {
        base.Unblock();
        ActionEnabled = true;
    }

    public override void BlockForAction(int pAction) {
        base.BlockForAction(pAction);
        // Only action 1 shows the action loader here, and UnblockForAction hides it; other actions
        // get only the base behaviour.
        if (pAction == 1) {
            ToggleActionLoader(true, false, true);
        }
    }

    public override void UnblockForAction(int pAction, bool pSuccess = true) {
        base.UnblockForAction(pAction, pSuccess);
        if (pAction == 1) {
            ToggleActionLoader(false, true, false);
        }
    }
}
