/*
 * Two BaseErrorPage screens that each pick a layout and take their title from the page's summary;
 * WebChromePageFragment also installs a LoaderChromeClient whose callback clears the error state.
 */
using System;

internal class WebPageFragment : BaseErrorPage {
    protected override int Layout => Resource.Layout.jotify3333333_2;
    protected override string Title => Page.summary;

    private void OpenUrl(string url) {
        core2.smobile.Navigator.OpenNewsDetail(Page, Page.newsId, url, false);
    }
}

internal class WebChromePageFragment : BaseErrorPage {
    protected override int Layout => Resource.Layout.jotify3333333;

    protected override string Title => Page.summary;

    protected override void PrepareWebView() {                        
        base.PrepareWebView();
        ContentWebView.SetWebChromeClient(new LoaderChromeClient(null, new Action(ClearErrorState)));
    }
}
