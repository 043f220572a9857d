// Stand-in for Android.Webkit.SslErrorHandler (Android host, not available here): answers a page's certificate error; cancelling is remembered.
namespace Android.Webkit
{
    public class SslErrorHandler : Java.Lang.Object
    {
        public bool IsCancelled { get; private set; }

        public void Cancel()
        {
            IsCancelled = true;
        }
    }
}
