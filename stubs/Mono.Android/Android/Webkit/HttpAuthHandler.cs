// Stand-in for Android.Webkit.HttpAuthHandler (Android host, not available here): answers a page's HTTP authentication request; cancelling is remembered.
namespace Android.Webkit
{
    public class HttpAuthHandler : Java.Lang.Object
    {
        public bool IsCancelled { get; private set; }

        public void Cancel()
        {
            IsCancelled = true;
        }
    }
}
