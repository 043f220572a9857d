// Stand-in for Android.Webkit.IWebResourceRequest (Android host, not available here): a request a web view made.
namespace Android.Webkit
{
    public interface IWebResourceRequest
    {
    }
}
