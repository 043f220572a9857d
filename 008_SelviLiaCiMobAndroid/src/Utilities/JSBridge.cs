/*
 * Exposes an object to page JavaScript. A call to launchApp2App(data) passes the data on to the
 * registered IOpenDortelioMobileService. The renderer is held weakly, so the bridge does not keep
 * it alive, and calls are ignored once it has been collected.
 */
using Android.Webkit;
using Java.Interop;
using System;
using SelviLia.Ci.Mob.Android.Renderers;
using Xamarin.Forms;
using SelviLia.Ci.Mob.Services.Interfaces;

namespace SelviLia.Ci.Mob.Android.Utilities
{
    public class JSBridge : Java.Lang.Object
    {
        readonly WeakReference<App2AppWebViewRenderer> hybridWebViewRenderer;

        public JSBridge(App2AppWebViewRenderer hybridRenderer)
        {
            hybridWebViewRenderer = new WeakReference<App2AppWebViewRenderer>(hybridRenderer);
        }

        /// <summary>
        /// Both attributes are needed for the method to be visible to script under this exact name.
        /// The Launch task is neither awaited nor checked.
        /// </summary>
        [JavascriptInterface]
        [Export("launchApp2App")]
        public void LaunchApp2App(string data)
        {
            if (hybridWebViewRenderer != null && hybridWebViewRenderer.TryGetTarget(out var hybridRenderer))
            {
                DependencyService.Get<IOpenDortelioMobileService>().Launch(data);
            }
        }
    }
}
