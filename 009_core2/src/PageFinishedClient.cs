/*
 * Runs a given callback each time a page finishes loading, after the base handling.
 */
using System;
using Android.Webkit;

internal class PageFinishedClient : WebViewClient
{
    private readonly Action onPageFinished;

    public PageFinishedClient(Action pOnPageFinished)
    {
        onPageFinished = pOnPageFinished;
    }

    public override void OnPageFinished(WebView view, string url)
    {
        base.OnPageFinished(view, url);
        // A null callback is skipped.
        onPageFinished?.Invoke();
    }
}
