/*
 * Hosts an App2AppWebView element in a native Android WebView with JavaScript enabled, and
 * connects script in both directions. Page script reaches the app through a JSBridge registered
 * under the element's identifier. App code reaches the page through the element's CallJavascript
 * event, which is evaluated on the main thread. The element's JavascriptFunction runs after each
 * page finishes loading. Any SSL error cancels the load, and a certificate callback defers to the
 * pinning service.
 */
using Android.Content;
using SelviLia.Ci.Mob.Android.Utilities;
using SelviLia.Ci.Mob.Authentication.Oidc.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Webkit;
[assembly: ExportRenderer(typeof(App2AppWebView), typeof(SelviLia.Ci.Mob.Android.Renderers.App2AppWebViewRenderer))]
namespace SelviLia.Ci.Mob.Android.Renderers
{
    public class App2AppWebViewRenderer : ViewRenderer<App2AppWebView, global::Android.Webkit.WebView>
    {
        readonly Context _context;

        public App2AppWebViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<App2AppWebView> e)
        {
            base.OnElementChanged(e);

            // The native WebView is created only once. Later element changes reuse it and only
            // rebind the bridge, the URL and the event.
            if (Control == null)
            {
                var webView = new global::Android.Webkit.WebView(_context);
                webView.SetWebChromeClient(new WebChromeClient());
                webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
                webView.Settings.JavaScriptEnabled = true;

                // The script is prefixed with "javascript:" and handed to the client, which
                // evaluates it on every page-finished callback.
                webView.SetWebViewClient(new OverridenJavascriptWebViewClient($"javascript:{App2AppWebView.JavascriptFunction}"));
                SetNativeControl(webView);
            }

            // The old element is detached first so that it can no longer push script into this
            // control and its bridge name is freed before being registered again.
            if (e.OldElement != null)
            {
                Control.RemoveJavascriptInterface(App2AppWebView.DorteLioWebViewIdentifier);
                var hybridWebView = e.OldElement;
                hybridWebView.CallJavascript -= OnElementCallJavascript;
                hybridWebView.Cleanup();
            }

            if (e.NewElement != null)
            {
                Control.AddJavascriptInterface(new JSBridge(this), App2AppWebView.DorteLioWebViewIdentifier);
                // A null Uri becomes an empty string, so LoadUrl never receives null.
                Control.LoadUrl(Element.Uri ?? "");
                e.NewElement.CallJavascript += OnElementCallJavascript;
            }
        }

        private void OnElementCallJavascript(object sender, Authentication.Oidc.Events.JavascriptEventArgs e)
        {
            // The event may be raised off the UI thread, and Android WebView calls must run on the
            // main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                Control.EvaluateJavascript($"javascript:{e.Javascript}", null);
            });
        }

        class OverridenJavascriptWebViewClient : JavascriptWebViewClient
        {
            public OverridenJavascriptWebViewClient(string javascript) : base(javascript)
            {
                // This handler is added to the static, process-wide ServicePointManager callback,
                // so it applies beyond this WebView. Each new client instance adds one more
                // handler.
                System.Net.ServicePointManager.ServerCertificateValidationCallback += VerifyRighteousness;
            }

            public override void OnReceivedSslError(global::Android.Webkit.WebView view, SslErrorHandler handler, global::Android.Net.Http.SslError error)
            {
                // Any SSL error cancels the request, and the page is never allowed to proceed.
                handler.Cancel();
            }

            public bool VerifyRighteousness(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
                System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return CertificatePinning.PinningService.VerifyRighteousness(sender, certificate, chain, sslPolicyErrors);
            }
        }
    }
}
