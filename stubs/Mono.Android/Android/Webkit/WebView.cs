// Stand-in for Android.Webkit.WebView (Android host, not available here): a web view that keeps its url, clients and script interfaces; with no browser engine here, pages don't load and scripts give null.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Webkit
{
    public class WebView : ViewGroup
    {
        readonly Dictionary<string, Java.Lang.Object> javascriptInterfaces = new Dictionary<string, Java.Lang.Object>();

        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, Util.IAttributeSet attrs) : base(context, attrs)
        {
        }

        public static bool WebContentsDebuggingEnabled { get; private set; }

        public static void SetWebContentsDebuggingEnabled(bool enabled)
        {
            WebContentsDebuggingEnabled = enabled;
        }

        public WebSettings Settings { get; } = new WebSettings();

        public WebViewClient WebViewClient { get; private set; }

        public WebChromeClient WebChromeClient { get; private set; }

        public string Url { get; private set; }

        public IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => javascriptInterfaces;

        public void SetWebViewClient(WebViewClient client)
        {
            WebViewClient = client;
        }

        public void SetWebChromeClient(WebChromeClient client)
        {
            WebChromeClient = client;
        }

        public void AddJavascriptInterface(Java.Lang.Object obj, string name)
        {
            javascriptInterfaces[name] = obj;
        }

        public void RemoveJavascriptInterface(string name)
        {
            javascriptInterfaces.Remove(name);
        }

        public void LoadUrl(string url)
        {
            Url = url;
        }

        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            resultCallback?.OnReceiveValue(null);
        }

        public virtual void Destroy()
        {
        }

        /// <summary>
        /// Keeps the page's data as the loaded content; nothing renders it here.
        /// </summary>
        public void LoadData(string data, string mimeType, string encoding)
        {
            Data = data;
        }

        public string Data { get; private set; }

        public void OnPause()
        {
        }

        public void ClearHistory()
        {
        }

        public void ClearCache(bool includeDiskFiles)
        {
        }
    }
}
