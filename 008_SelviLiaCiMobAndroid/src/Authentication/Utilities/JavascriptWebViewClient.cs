/*
 * Runs a fixed script after every finished page and hands non-HTTP links that contain a scheme to
 * Android as view intents. JSBridge exposes launchApp2App to page JavaScript and forwards its
 * argument to IOpenDortelioMobileService.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Webkit;
using SelviLia.Ci.Mob.Android.Authentication.Renderers;
using SelviLia.Ci.Mob.Services.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Java.Interop;
using Object = Java.Lang.Object;
using WebView = Android.Webkit.WebView;

namespace SelviLia.Ci.Mob.Android.Authentication.Utilities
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
            // The script's return value is ignored because the callback is null.
            view.EvaluateJavascript(_javascript, null);
        }

        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            try
            {
                // Returning false keeps HTTP and HTTPS navigation inside the WebView, since the
                // "http" prefix also matches "https".
                if (url.StartsWith("http") || url.StartsWith("https"))
                {
                    return false;
                }

                if (url.Contains(":/"))
                {
                    var intent = new Intent(Intent.ActionView);
                    intent.SetData(global::Android.Net.Uri.Parse(url));
                    Xamarin.Essentials.Platform.CurrentActivity.StartActivity(intent);

                    return true;
                }
            }
            catch (Exception)
            {
                // If no activity handles the intent or there is no current activity, the WebView
                // is left to handle the URL itself.
                return false;
            }

            return false;
        }
    }

    [Obsolete]
    public class JSBridge : Object
    {
        /// <summary>
        /// A weak reference keeps the Java-held bridge from keeping the renderer alive.
        /// </summary>
        readonly WeakReference<App2AppWebViewRenderer> hybridWebViewRenderer;

        public JSBridge(App2AppWebViewRenderer hybridRenderer)
        {
            hybridWebViewRenderer = new WeakReference<App2AppWebViewRenderer>(hybridRenderer);
        }

        /// <summary>
        /// Page script calls this as identifier.launchApp2App(data). The launch runs only while the
        /// renderer is still alive, and its Task result is not awaited.
        /// </summary>
        [JavascriptInterface]
        [Export("launchApp2App")]
        public void LaunchApp2App(string data)
        {
            App2AppWebViewRenderer hybridRenderer;

            if (hybridWebViewRenderer != null && hybridWebViewRenderer.TryGetTarget(out hybridRenderer)) {
                DependencyService.Get<IOpenDortelioMobileService>().Launch(data);
            }
        }

    }
}
