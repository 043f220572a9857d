/*
 * Defines a web view control whose Uri is a one-way bindable string. Data leaves through
 * InvokeAction, which passes it to a single registered callback. Script goes in through
 * InvokeJavascript, which raises the CallJavascript event carrying that script for any subscriber
 * to run.
 */
using System;
using SelviLia.Ci.Mob.Authentication.Oidc.Events;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.Authentication.Oidc.Controls
{
    /// <summary>
    /// WebView that lets you display an URL in a webview.
    /// </summary>
    [System.Obsolete]
    public class HybridWebView : View
    {
        public static readonly BindableProperty UriProperty = BindableProperty.Create(nameof(Uri),
            typeof(string), typeof(HybridWebView), default(string), BindingMode.OneWay);

        /// <summary>
        /// Holds only the latest registered callback. Cleanup clears it so that later InvokeAction
        /// calls do nothing.
        /// </summary>
        Action<string> callbackAction = null;

        public event EventHandler<JavascriptEventArgs> CallJavascript;

        /// <summary>
        /// Gets or sets the uri which will be displayed in the webview.
        /// </summary>
        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }

        public void RegisterCallbackAction(Action<string> callback)
        {
            callbackAction = callback;
        }

        public void Cleanup()
        {
            callbackAction = null;
        }


        public void InvokeAction(string data)
        {
            // If data is null or no callback is registered, the call is silently ignored.
            if (callbackAction == null || data == null)
            {
                return;
            }
            callbackAction.Invoke(data);
        }

        public void InvokeJavascript(string script)
        {
            if (CallJavascript != null)
            {
                CallJavascript(this, new Events.JavascriptEventArgs(script));
            }
        }
    }
}
