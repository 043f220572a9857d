// Stand-in for Android.Webkit.CacheModes (Android host, not available here): how a web view uses its cache.
namespace Android.Webkit
{
    public enum CacheModes
    {
        NoCache = 2
    }
}
