/*
 * Bridges JavaScript in a WebView to the app. Page script can call GetElementDataParamsValue under
 * its exported name, and the string it passes goes straight to the callback given at construction.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Support.V7.App;
using Java.Interop;

using core2;

namespace lu.telvevel.snetmobile
{
    public class NewsAdobePageJSInterface : Java.Lang.Object
    {
        private Action<String> mOnGetElementDataParamsValue;
        private Context         mContext;

        public NewsAdobePageJSInterface(Context pContext, Handler handler, Action<String> pOnGetElementDataParamsValue)
        {
	        mContext = pContext;
            mOnGetElementDataParamsValue = pOnGetElementDataParamsValue;
        }

        /// <summary>
        /// JavascriptInterface exposes the method to page script. Such calls arrive on a WebView
        /// background thread, not the UI thread, so the callback runs there.
        /// </summary>
        [Android.Webkit.JavascriptInterface]
        [Export("GetElementDataParamsValue")]
        public void GetElementDataParamsValue(string pValue)
        {
            mOnGetElementDataParamsValue?.Invoke(pValue);
        }
    }
}
