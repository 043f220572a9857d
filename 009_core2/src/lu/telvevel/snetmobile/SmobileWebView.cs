/*
 * WebView that implements IWebView. It runs script through javascript: URLs, loads HTML strings,
 * and raises Error for an HTTP error on the page currently loading. OnLoadingStarted records that
 * URL and OnLoadingEnded clears it, so OnHttpError reports only errors for that URL. Bridge names
 * come from GetBridgeForExport, which returns empty here, so removing or messaging an export
 * depends on an override.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Webkit;
using core2;

namespace lu.telvevel.snetmobile
{
    public class SmobileWebView : WebView, IWebView
    {
        private string externalUrl = string.Empty;
        /// <summary>
        /// Stored and returned only; -1 until set.
        /// </summary>
        private int timeout = -1;

        public event EventHandler<WebViewError> Error;

        public virtual int TimeoutInMs
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public SmobileWebView(Context pContext, IAttributeSet attribute) : base(pContext, attribute)
        {
        }

        public virtual void AddExportedFunction(string pName, Action<string> pOnMessage)
        {
        }

        public void RemoveExportedFunction(string pName)
        {
            string bridgeName = GetBridgeForExport(pName);
            // An empty bridge name removes nothing.
            if (!string.IsNullOrEmpty(bridgeName))
            {
                RemoveJavascriptInterface(bridgeName);
            }
        }

        public virtual string GetBridgeForExport(string pName)
        {
            return string.Empty;
        }

        public void EvaluateJS(string pJavaScript)
        {
            LoadUrl("javascript:" + pJavaScript);
        }

        public void EvaluateJSAsync(string pExportedName, string pJavaScript, Action<string> pOnMessage)
        {
            // The script is inserted unquoted, so the page evaluates it; e.g. name "x" and script
            // "1+1" post {name: 'x', text: 2} through the bridge object.
            string url = "javascript:" + GetBridgeForExport(pExportedName) + ".postMessage({name: '" + pExportedName + "', text: " + pJavaScript + "})";
            LoadUrl(url);
        }

        public void LoadHTML(string pHTML)
        {
            // The HTML is handed over as a text/html document with UTF-8 encoding.
            LoadData(pHTML, "text/html", "UTF-8");
        }

        public virtual void OnLoadingStarted(string pUrl)
        {
            externalUrl = pUrl;
        }

        public virtual void OnLoadingEnded(string pUrl)
        {
            externalUrl = string.Empty;
        }

        public virtual void OnHttpError(string pUrl, int pStatusCode)
        {
            // After OnLoadingEnded the stored URL is empty, so later errors raise nothing; with no
            // subscribers the error is dropped.
            if (pUrl.Equals(externalUrl))
            {
                if (Error == null)
                {
                    return;
                }
                Error(this, WebViewError.Http);
            }
        }
    }
}
