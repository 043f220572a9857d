using System;
using Android.Webkit;
using Java.Interop;

namespace lu.telvevel.snetmobile
{
	/// <summary>
	/// Exposed to the login page's JavaScript so it can deliver the SAML response to the app.
	/// </summary>
	public class SAMLResponseForwardingInterface : Java.Lang.Object
	{
		private readonly Action<string> _onMessage;

		public SAMLResponseForwardingInterface(Action<string> pOnMessage)
		{
			_onMessage = pOnMessage;
		}

		//Overloaded methods are not declared in the Java/javascript bridge, we need to modify the method name so that it does not have overloads
		[Export]
		[JavascriptInterface]
		public void sendSAMLResponse(string pPayload)
		{
            // Null or empty payloads are dropped, so the action always receives text.
            if (!string.IsNullOrEmpty(pPayload))
				_onMessage (pPayload);
		}
	}
}
