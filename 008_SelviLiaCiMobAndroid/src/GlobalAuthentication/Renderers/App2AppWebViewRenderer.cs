/*
 * Hosts an Android WebView for the App2AppWebView Forms element, turning on JavaScript, exposing a
 * JSBridge object to the page under the element's identifier and loading the element's Uri. The
 * element's CallJavascript event is routed to OnElementCallJavascript, which runs script on the
 * main thread and hands the result back through a reset event that is waited on off that thread.
 * Any SSL error cancels the load, and .NET certificate validation is delegated to PinningService.
 * JavascriptResult adapts Android's value callback to a C# delegate.
 */
using Android.Content;
using Android.Webkit;
using SelviLia.Ci.Mob.Android.GlobalAuthentication.Renderers;
using SelviLia.Ci.Mob.Android.GlobalAuthentication.Utilities;
using SelviLia.Ci.Mob.CertificatePinning;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Controls;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Events;
using Xamarin.Forms;

using Xamarin.Forms.Platform.Android;
using SslError = Android.Net.Http.SslError;
using WebView = Android.Webkit.WebView;

[assembly: ExportRendererAttribute(typeof(App2AppWebView), typeof(App2AppWebViewRenderer))]
namespace SelviLia.Ci.Mob.Android.GlobalAuthentication.Renderers
{
    using System;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// App2AppWebViewRenderer
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Platform.Android.ViewRenderer{SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Controls.App2AppWebView, Android.Webkit.WebView}" />
    public class App2AppWebViewRenderer : ViewRenderer<App2AppWebView, WebView>
    {
        /// <summary>
        /// Context given by Forms; the native WebView is created with it.
        /// </summary>
        readonly Context _context;

        public App2AppWebViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        /// <summary>
        /// Called when [element changed].
        /// </summary>
        /// <param name="e">The eventArgs.</param>

        protected override void OnElementChanged(ElementChangedEventArgs<App2AppWebView> e)
        {
            base.OnElementChanged(e);

            // Control is null only on the first element change, so a single native WebView is
            // built and then kept when elements are swapped.
            if (Control == null)
            {
                WebView webView = new WebView(_context);
                webView.SetWebChromeClient(new WebChromeClient());
                webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
                webView.Settings.JavaScriptEnabled = true;
                // The client gets the element's JavascriptFunction with a "javascript:" prefix.
                webView.SetWebViewClient(new OverridenJavascriptWebViewClient($"javascript:{App2AppWebView.JavascriptFunction}"));
                SetNativeControl(webView);
            }

            // Detaching the old element removes the bridge, unsubscribes and cleans it up, so it
            // can no longer reach this renderer.
            if (e.OldElement != null)
            {
                Control?.RemoveJavascriptInterface(App2AppWebView.DorteLioWebViewIdentifier);
                App2AppWebView hybridWebView = e.OldElement;
                hybridWebView.CallJavascript -= OnElementCallJavascript;
                hybridWebView.Cleanup();
            }

            if (e.NewElement != null)
            {
                // The bridge holds this renderer only weakly. After base.OnElementChanged, Element
                // is the new element, and a null Uri loads an empty string.
                Control?.AddJavascriptInterface(new JSBridge(this), App2AppWebView.DorteLioWebViewIdentifier);
                Control?.LoadUrl(Element?.Uri ?? "");

                e.NewElement.CallJavascript += OnElementCallJavascript;
            }
        }

        async Task<string> OnElementCallJavascript(object sender, JavascriptEventArgs e)
        {
            // The result arrives in a callback on the main thread, so this event carries
            // completion back to the awaiting caller.
            ManualResetEvent reset = new ManualResetEvent(false);
            var response = string.Empty;

            // EvaluateJavascript has to be called on the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                Control.EvaluateJavascript($"javascript:{e.Javascript}", new JavascriptResult((res) =>
                {
                    //if the response is empty so we should 
                    if (string.IsNullOrEmpty(res) || res.Equals("null"))
                    {
                        //execute the javascript via Control.LoadUrl
                        Control.LoadUrl($"javascript:{e.Javascript}");
                    }
                    else
                    {
                        // Android returns the value JSON-encoded, so a JS string comes back
                        // wrapped in quotes.
                        response = res;
                    }

                    // Set in both branches so the waiter is released whichever way the callback
                    // goes.
                    reset.Set();
                }));
            });

            // WaitOne runs on a pool thread. If it blocked the main thread instead, the queued
            // evaluation could never run.
            await Task.Run(() =>
            {
                reset.WaitOne();
            });

            // Empty when the script was re-run through LoadUrl.
            return response;
        }

        class OverridenJavascriptWebViewClient : JavascriptWebViewClient
        {
            public OverridenJavascriptWebViewClient(string javascript) : base(javascript)
            {
                // Adds to the process-wide static .NET validation callback each time a client is
                // constructed.
                System.Net.ServicePointManager.ServerCertificateValidationCallback += VerifyRighteousness;
            }

            public override void OnReceivedHttpAuthRequest(WebView view, HttpAuthHandler handler, string host, string realm)
            {
                base.OnReceivedHttpAuthRequest(view, handler, host, realm);
            }

            public override void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
            {
                // Cancel stops the load for every SSL error, whatever its kind.
                handler.Cancel();
            }

            [Obsolete]
            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
            {
                base.OnReceivedError(view, errorCode, description, failingUrl);
            }

            public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
            {
                base.OnReceivedError(view, request, error);
            }

            /// <summary>
            /// Hands every argument straight to PinningService, and its answer decides the .NET
            /// connection.
            /// </summary>
            public bool VerifyRighteousness(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return PinningService.VerifyRighteousness(sender, certificate, chain, sslPolicyErrors);
            }
        }
    }

    public class JavascriptResult : Java.Lang.Object, IValueCallback
    {
        readonly Action<string> _callback;
        public JavascriptResult(Action<string> callback)
        {
            _callback = callback;
        }

        public void OnReceiveValue(Java.Lang.Object value)
        {
            // Convert.ToString turns a null value into an empty string, which the caller treats
            // like "null".
            _callback?.Invoke(Convert.ToString(value));
        }
    }
}
