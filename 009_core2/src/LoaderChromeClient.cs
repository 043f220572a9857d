/*
 * Chrome client that loads a URL into the web view once the view's current load reaches 100
 * percent, then calls the completion callback. The URL can also be given later through SetUrl,
 * which loads it right away if 100 has already been reached. PageLoadRequested is never reset, so
 * at most one URL is ever loaded per client.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Android.Widget;

internal class LoaderChromeClient : WebChromeClient
{
    public bool IsFinished { get; private set; } = false;
    protected Action CompletionCallback;
    private string Url;
    private bool PageLoadRequested = false;
    private Android.Webkit.WebView WebView;

    internal LoaderChromeClient(string pUrl, Action pOnProgressChange)
    {
        this.SetUrl(pUrl);
        this.CompletionCallback = pOnProgressChange;
    }
    public void SetUrl(string pUrl)
    {
        this.Url = pUrl;
        // IsFinished is set once progress first reaches 100.
        if (IsFinished && WebView != null && Url != null)
        {
            LoadPage();
        }
    }
    private void LoadPage()
    {
        // Guards against a second LoadUrl, whether it comes from SetUrl or from a later progress
        // report.
        if(PageLoadRequested == false)
        {
            WebView.LoadUrl(Url);
            PageLoadRequested = true;
        }   
    }

    public override void OnProgressChanged(Android.Webkit.WebView pView, int pNewProgress)
    {
        // The web view becomes known only from the first progress report, so SetUrl cannot load
        // anything before then.
        this.WebView = pView;
        if (pNewProgress == 100)
        {
            IsFinished = true;
            if (Url != null)
                LoadPage();
            // The callback runs on every report of 100, including the one for the URL loaded here.
            Action progressChanged = CompletionCallback;
            if (progressChanged != null)
                progressChanged();
        }
        base.OnProgressChanged(WebView, pNewProgress);
    }
}
