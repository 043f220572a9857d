/*
 * Names the launchApp2App JavaScript function, its source that passes data to the ltwebview
 * object, and that object's identifier.
 */
namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Controls
{
    public class App2AppWebView : HybridWebView
    {
		public static string JavascriptMethod => "launchApp2App";
		
        public static string JavascriptFunction => "function launchApp2App(data) { ltwebview.launchApp2App(data); }";

        public static string DorteLioWebViewIdentifier => "ltwebview";
	}
}
