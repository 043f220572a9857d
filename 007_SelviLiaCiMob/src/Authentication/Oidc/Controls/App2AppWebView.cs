using System;

namespace SelviLia.Ci.Mob.Authentication.Oidc.Controls
{
    /// <summary>
    /// WebView that lets you display an URL in a webview.
    /// </summary>
    [System.Obsolete]
    public class App2AppWebView : HybridWebView
    {
        /// <summary>
        /// Gets the javascript method that must be called in the webview content.
        /// </summary>
        /// <value>The name of the Javascript method.</value>
        public static string JavascriptMethod { get { return "launchApp2App"; } }

        /// <summary>
        /// Gets the Javascript method that must be set in a script tag (be aware the quotes must be escaped).
        /// </summary>
        /// <value>The Javascript method.</value>
        public static string JavascriptFunction { get { return "function launchApp2App(data) { ltwebview.launchApp2App(data); }"; } }

        /// <summary>
        /// Gets DorteLioWebViewIdentifier to identify the webview on the client device.
        /// </summary>
        /// <value>The identifier of the webview.</value>
        public static string DorteLioWebViewIdentifier { get { return "ltwebview"; } }
    }
}
