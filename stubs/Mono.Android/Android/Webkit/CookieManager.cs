// Stand-in for Android.Webkit.CookieManager (Android host, not available here): the web views' cookies; with no browser engine here no page sets any, so there are none.
namespace Android.Webkit
{
    public class CookieManager : Java.Lang.Object
    {
        public static CookieManager Instance { get; } = new CookieManager();

        public string GetCookie(string url)
        {
            return null;
        }

        public void RemoveAllCookies(IValueCallback callback)
        {
        }

        public void Flush()
        {
        }
    }
}
