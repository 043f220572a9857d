using Android.Webkit;

/// <summary>
/// Declares the page's WebView. ManageData has nothing to prepare.
/// </summary>
internal class WebPageFragment2 : SequentialPage<OoParameterPage>, PackageViewModel, IViewPresenter
{
    WebView webView;

    protected override void ManageData()
    {
    }
}
