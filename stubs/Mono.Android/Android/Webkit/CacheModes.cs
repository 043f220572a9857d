// Stand-in for Android.Webkit.CacheModes (Android host, not available here): how a web view uses its cache.
namespace Android.Webkit
{
    public enum CacheModes
    {
        Default = -1,
        Normal = 0,
        CacheElseNetwork = 1,
        NoCache = 2,
        CacheOnly = 3
    }
}
