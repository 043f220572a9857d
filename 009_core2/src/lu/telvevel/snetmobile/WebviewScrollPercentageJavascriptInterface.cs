/*
 * Bridge that lets page JavaScript report a scroll percentage to a C# action.
 */
using System;
using Android.Webkit;
using Java.Interop;
using Java.Lang;

namespace lu.telvevel.snetmobile
{

    public class WebviewScrollPercentageJavascriptInterface : Java.Lang.Object
    {
        private Action<float> onPercentageChanged;
        public WebviewScrollPercentageJavascriptInterface(Action<float> pOnWebviewScrollPercentageChanged)
        {
            this.onPercentageChanged = pOnWebviewScrollPercentageChanged;
        }
        /// <summary>
        /// Export fixes the Java method name that scripts call, and JavascriptInterface makes the
        /// method callable from JavaScript. WebView calls it on a background thread, and the action
        /// runs there too.
        /// </summary>
        [Export("WebviewScrollPercentageChanged")]
        [JavascriptInterface]
        public void WebviewScrollPercentageChanged(float pPercentage)
        {
            onPercentageChanged?.Invoke(pPercentage);
        }
    }
}
