using Android.Graphics;
using Android.Webkit;
using core2;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// Reports page loads to its web view and runs the handler's hooks: Before when a URL is about
    /// to load, which then stays in the handler's hands, Start and Finish around each page.
    /// </summary>
    internal sealed class SmobileWebViewClient : WebViewClientBase
    {
        private readonly SmobileWebView webView;

        public SmobileWebViewClient(SmobileWebView webView, WebViewHandler handler) : base(handler)
        {
            this.webView = webView;
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return ViewHandler.RunHooks(WebViewHooksEnum.Before, url);
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
            webView.OnLoadingStarted(url);
            ViewHandler.RunHooks(WebViewHooksEnum.Start, url);
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            webView.OnLoadingEnded(url);
            ViewHandler.RunHooks(WebViewHooksEnum.Finish, url);
        }
    }
}
