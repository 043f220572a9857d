// Stand-in for Android.Webkit.WebResourceError (Android host, not available here): the error of a web view's request.
namespace Android.Webkit
{
    public class WebResourceError : Java.Lang.Object
    {
    }
}
