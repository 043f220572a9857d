/*
 * Object handed to a web view's JavaScript that passes a received token to a callback on the UI
 * thread.
 */
using System;
using Android.Webkit;

namespace lu.telvevel.snetmobile
{
    public class RecaptchaJsInterface : Java.Lang.Object
    {
        private readonly Action<string> mOnRecaptchaTokenReceived;

        public RecaptchaJsInterface(Action<string> pOnRecaptchaTokenReceived)
        {
            mOnRecaptchaTokenReceived = pOnRecaptchaTokenReceived;
        }

        /// <summary>
        /// These attributes make the method callable from page script; such calls arrive off the UI
        /// thread, so the callback is posted to it.
        /// </summary>
        [JavascriptInterface, Java.Interop.Export]
        public void RecaptchaCalback(string token)
        {
            core2.smobile.ApiUrls.RunOnUIThread(() => mOnRecaptchaTokenReceived(token));
        }
    }
}
