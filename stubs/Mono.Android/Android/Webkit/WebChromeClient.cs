// Stand-in for Android.Webkit.WebChromeClient (Android host, not available here): the browser-window callbacks of a web view; none are called here.
namespace Android.Webkit
{
    public class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnProgressChanged(WebView view, int newProgress)
        {
        }
    }
}
