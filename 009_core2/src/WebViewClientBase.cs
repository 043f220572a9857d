/*
 * Base WebViewClient that keeps the WebViewHandler it was given, for subclasses; resource loads
 * pass straight to the default handling.
 */
using Android.Webkit;
using core2;

internal abstract class WebViewClientBase : WebViewClient
{
    protected readonly WebViewHandler ViewHandler;
    bool _hasFailed;

    protected WebViewClientBase(WebViewHandler viewHandler)
    {
        ViewHandler = viewHandler;
    }

    public override void OnLoadResource(WebView view, string url)
    {
        base.OnLoadResource(view, url);
    }
}
