/*
 * Reads, clears and caches WebView data through Android's CookieManager and WebView APIs. The
 * reads are synchronous and wrapped in completed tasks.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Android.Webkit;
using SelviLia.Ci.Mob.Interfaces;
using Xamarin.Essentials;

namespace SelviLia.Ci.Mob.Android.Services
{
    class WebviewService : IWebviewService
    {
        public async Task<CookieCollection> GetAllCookiesAsync(string url)
        {
            // Returns one header-style string such as "a=1; b=2", or null or empty when no cookies
            // exist.
            var cookies = CookieManager.Instance.GetCookie(url);

            CookieCollection cookieCollection = new CookieCollection();
            if (string.IsNullOrEmpty(cookies))
                return await Task.FromResult(cookieCollection);

            string[] cookiesArray = cookies.Split(';');
            for (int i = 0; i < cookiesArray.Length; i++)
            {
                var cookieName = cookiesArray[i];
                // Splits at the first "=", so "t=x=y" gives name "t" and value "x=y". Fragments
                // with no "=" are skipped.
                var index = cookieName.IndexOf("=", StringComparison.Ordinal);
                if (index < 0)
                    continue;
                var name = cookieName.Substring(0, index).Trim();
                
                //Android >= 5.0 returns cookies with wrong name... a well known bug
                if (name.Contains(":"))
                    name = name.Substring(0, name.IndexOf(":", StringComparison.Ordinal));
                
                var value = cookieName.Substring(index + 1).Trim();
                // The cookies carry only a name and value, with no domain, path or expiry.
                cookieCollection.Add(new Cookie { Name = name, Value = value });
            }


            return await Task.FromResult(cookieCollection);
        }
        public Task ClearAllCookiesAsync()
        {
            // A null callback means the removal result is not reported.
            CookieManager.Instance.RemoveAllCookies(null);
            CookieManager.Instance.Flush();
            // Flush the cookies to disk
            return Task.CompletedTask;
        }

        public Task ClearCacheAsync()
        {
            // A throwaway WebView is created because ClearCache clears the app-wide WebView cache.
            // Passing true also deletes the disk files.
            var webView = new WebView(Platform.CurrentActivity);
            webView.ClearCache(true);
            return Task.CompletedTask;
        }
    }
}
