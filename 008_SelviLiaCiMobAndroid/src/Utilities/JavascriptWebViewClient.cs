/*
 * A WebViewClient that runs a fixed script each time a page finishes loading. It keeps http and
 * https URLs inside the WebView and hands other scheme-like URLs to Android apps through a view
 * intent.
 */
using Android.Content;
using Android.Net;
using Android.Webkit;

namespace SelviLia.Ci.Mob.Android.Utilities
{
    public class JavascriptWebViewClient : WebViewClient
    {
        string _javascript;

        public JavascriptWebViewClient(string javascript)
        {
            _javascript = javascript;
        }

        public override void OnPageFinished(global::Android.Webkit.WebView view, string url)
        {
            base.OnPageFinished(view, url);
            // This also runs after redirects and reloads, so the script can execute several times
            // per session.
            view.EvaluateJavascript(_javascript, null);
        }

        public override bool ShouldOverrideUrlLoading(global::Android.Webkit.WebView view, string url)
        {
            try
            {
                // Returning false lets the WebView load the URL itself. "http" as a prefix already
                // covers https.
                if (url.StartsWith("http") || url.StartsWith("https"))
                {
                    return false;
                }

                if (url.Contains(":/"))
                {
                    var intent = new Intent(Intent.ActionView);
                    intent.SetData(Uri.Parse(url));
                    Xamarin.Essentials.Platform.CurrentActivity.StartActivity(intent);
                    return true;
                }
            }
            catch (System.Exception) { return false; }
            return false;
        }

    }
}
