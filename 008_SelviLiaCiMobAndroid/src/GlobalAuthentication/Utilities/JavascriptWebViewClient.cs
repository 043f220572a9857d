/*
 * Used by the global authentication flow: runs a fixed script after each finished page. URLs
 * starting with "http" stay in the WebView. Other URLs containing ":/" are sent to the current
 * activity as ACTION_VIEW intents, and the method returns true.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Webkit;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using WebView = Android.Webkit.WebView;

namespace SelviLia.Ci.Mob.Android.GlobalAuthentication.Utilities
{
    [Obsolete]
    public class JavascriptWebViewClient : WebViewClient
    {
        string _javascript;

        public JavascriptWebViewClient(string javascript)
        {
            _javascript = javascript;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            // Evaluated on every finished page. Its result is discarded.
            view.EvaluateJavascript(_javascript, null);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            try
            {
                if (url.StartsWith("http") || url.StartsWith("https"))
                {
                    return false;
                }

                if (url.Contains(":/"))
                {
                    var intent = new Intent(Intent.ActionView);
                    intent.SetData(global::Android.Net.Uri.Parse(url));
                    Platform.CurrentActivity.StartActivity(intent);

                    return true;
                }
            }
            catch (Exception)
            {
                // A failed intent launch falls back to letting the WebView load the URL.
                return false;
            }

            return false;
        }
    }
}
