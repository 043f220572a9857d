using Android.Views;
using Android.Webkit;
using Android.Widget;

/// <summary>
/// Declares the page's WebView. ManageData has nothing to prepare.
/// </summary>
internal class WebPageFragment2 : SequentialPage<OoParameterPage>, PackageViewModel, IViewPresenter
{
    WebView webView;

    protected override void ManageData()
    {
    }

    /// <summary>
    /// The page's web view between its subtitle and its footer, under its header.
    /// </summary>
    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        webView = new WebView(Context);
        ScreenView = PlainColumn.Build(Context, new TextView(Context) { Text = Page.SubtitleText }, webView, new TextView(Context) { Text = Page.FooterText });
        SetHeader(DisplayMode.Pending, Page.HeaderText, true);
    }
}
