/*
 * Hosts a Xamarin.Forms App2AppWebView in a native Android WebView with JavaScript enabled. After
 * each page finishes loading, the client runs App2AppWebView.JavascriptFunction. Page scripts call
 * back into the app through a JSBridge registered under DorteLioWebViewIdentifier, and the Forms
 * element can push scripts in through its CallJavascript event. TLS errors in the WebView cancel
 * the load, and .NET ServicePointManager certificate checks are handed to
 * PinningService.VerifyRighteousness.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Android.Content;
using Android.Net.Http;
using Android.Runtime;
using Android.Webkit;
using SelviLia.Ci.Mob.Android.Authentication.Utilities;
using SelviLia.Ci.Mob.Authentication.Oidc.Controls;
using SelviLia.Ci.Mob.Authentication.Oidc.Events;
using SelviLia.Ci.Mob.CertificatePinning;
using SelviLia.Ci.Mob.Services.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using WebView = Android.Webkit.WebView;

namespace SelviLia.Ci.Mob.Android.Authentication.Renderers
{
    [Obsolete]
    public class App2AppWebViewRenderer : ViewRenderer<App2AppWebView, WebView>
    {
        private readonly Context _context;

        public App2AppWebViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<App2AppWebView> e)
        {
            base.OnElementChanged(e);

            // The native WebView is built only once per renderer, and later element swaps reuse
            // it.
            if (Control == null)
            {
                var webView = new WebView(_context);
                webView.SetWebChromeClient(new WebChromeClient());
                webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
                webView.Settings.JavaScriptEnabled = true;
                // The "javascript:" prefix lets the client evaluate the stored function as-is in
                // OnPageFinished.
                webView.SetWebViewClient(new OverridenJavascriptWebViewClient("javascript:" + App2AppWebView.JavascriptFunction));
                SetNativeControl(webView);
            }

            // Detaches the previous element by removing its bridge, unsubscribing so it can no
            // longer drive this control, and calling its Cleanup.
            if (e.OldElement != null)
            {
                Control.RemoveJavascriptInterface(App2AppWebView.DorteLioWebViewIdentifier);
                var hybridWebView = e.OldElement;
                hybridWebView.CallJavascript -= OnElementCallJavascript;
                hybridWebView.Cleanup();
            }

            if (e.NewElement != null)
            {
                // The interface is added before LoadUrl because Android exposes a JavaScript
                // interface only from the next page load.
                Control.AddJavascriptInterface(new JSBridge(this), App2AppWebView.DorteLioWebViewIdentifier);
                // A null Uri loads an empty string instead of throwing.
                Control.LoadUrl(Element.Uri ?? "");
                e.NewElement.CallJavascript += OnElementCallJavascript;
            }
        }

        private void OnElementCallJavascript(object sender, JavascriptEventArgs e)
        {
            // CallJavascript may be raised off the UI thread, and WebView methods must run on the
            // main thread. The result callback is null, so script return values are dropped.
            Device.BeginInvokeOnMainThread(() => {
                Control.EvaluateJavascript("javascript:" + e.Javascript, null);
            });
        }

        private class OverridenJavascriptWebViewClient : JavascriptWebViewClient
        {
            public OverridenJavascriptWebViewClient(string javascript) : base(javascript)
            {
                // This registers on the process-wide static callback, so it applies to .NET
                // ServicePointManager connections and not to the WebView's own page loads.
                ServicePointManager.ServerCertificateValidationCallback += VerifyRighteousness;
            }

            public override void OnReceivedHttpAuthRequest(WebView view, HttpAuthHandler handler, string host, string realm)
            {
                base.OnReceivedHttpAuthRequest(view, handler, host, realm);
            }

            /// <summary>
            /// Any certificate or TLS error cancels the request, so the page fails instead of
            /// loading.
            /// </summary>
            public override void OnReceivedSslError(WebView view, SslErrorHandler handler, SslError error)
            {
                handler.Cancel();
            }

            [Obsolete]
            public override void OnReceivedError(WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
            {
                base.OnReceivedError(view, errorCode, description, failingUrl);
            }

            public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
            {
                base.OnReceivedError(view, request, error);
            }

            /// <summary>
            /// Whatever the static PinningService check returns decides whether the .NET connection
            /// is accepted.
            /// </summary>
            public bool VerifyRighteousness(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
            {
                return PinningService.VerifyRighteousness(sender, certificate, chain, sslPolicyErrors);
            }
        }
    }
}
