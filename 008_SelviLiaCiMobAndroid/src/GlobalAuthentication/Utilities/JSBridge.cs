/*
 * Object exposed to page JavaScript as launchApp2App. It passes the page's string to
 * IOpenDortelioMobileService.Launch only while the renderer it was made for is still alive.
 */
namespace SelviLia.Ci.Mob.Android.GlobalAuthentication.Utilities;

using Java.Interop;
using System;
using Xamarin.Forms;
using SelviLia.Ci.Mob.Android.GlobalAuthentication.Renderers;
using SelviLia.Ci.Mob.Services.Interfaces;

public class JSBridge : Java.Lang.Object
{
    public JSBridge(App2AppWebViewRenderer hybridRenderer)
    {
        // A weak reference lets the renderer be collected even while Java still holds this bridge.
        this.hybridWebViewRenderer = new WeakReference<App2AppWebViewRenderer>(hybridRenderer);
    }

    [global::Android.Webkit.JavascriptInterface]
    [Export("launchApp2App")]
    public void LaunchApp2App(string data)
    {
        if (this.hybridWebViewRenderer != null && this.hybridWebViewRenderer.TryGetTarget(out App2AppWebViewRenderer hybridRenderer))
        {
            // The returned task is not awaited, so its result is discarded.
            DependencyService.Get<IOpenDortelioMobileService>().Launch(data);
        }
    }

    readonly WeakReference<App2AppWebViewRenderer> hybridWebViewRenderer;
}
