using System;
using Android.Webkit;
using Java.Interop;

namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Exposed to the login page's JavaScript so it can ask the app to launch another app, passing
	/// the URL through to the given action.
	/// </summary>
	public class LTMobileForwardingInterface : Java.Lang.Object
	{
		private readonly Action<string> _onMessage;

		public LTMobileForwardingInterface(Action<string> pOnMessage)
		{
			_onMessage = pOnMessage;
		}

		//Overloaded methods are not declared in the Java/javascript bridge, we need to modify the method name so that it does not have overloads
		[Export]
		[JavascriptInterface]
		public void launchApp2App(string app2AppUrl)
		{
			_onMessage (app2AppUrl);
		}
	}
}
