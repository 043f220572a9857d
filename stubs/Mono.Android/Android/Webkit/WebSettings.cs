// Stand-in for Android.Webkit.WebSettings (Android host, not available here): the settings a web view keeps.
namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }

        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }

        public bool AllowFileAccessFromFileURLs { get; set; }

        public bool AllowUniversalAccessFromFileURLs { get; set; }

        public bool DomStorageEnabled { get; set; }

        public CacheModes CacheMode { get; set; }

        public bool AppCacheEnabled { get; private set; }

        public void SetAppCacheEnabled(bool flag)
        {
            AppCacheEnabled = flag;
        }
    }
}
