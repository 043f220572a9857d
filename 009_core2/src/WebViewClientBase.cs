using Android.Webkit;
using core2;

internal abstract class WebViewClientBase : WebViewClient
{
    protected readonly WebViewHandler ViewHandler;
    bool _hasFailed;

    public override void OnLoadResource(WebView view, string url)
    {
        base.OnLoadResource(view, url);
    }
}
