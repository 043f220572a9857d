/*
 * A view that holds a URI string and links a handler to shared code: scripts go out through the
 * CallJavascript event, and returned data goes to one registered callback through InvokeAction.
 */
using System;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Events;
using Xamarin.Forms;

namespace SelviLia.Ci.Mob.GlobalAuthentication.Oidc.Controls
{
    public class HybridWebView : View
	{

		public event ReturnStringEventHandler CallJavascript;

		public static readonly BindableProperty UriProperty = BindableProperty.Create(propertyName: "Uri", returnType: typeof(string), declaringType: typeof(HybridWebView), defaultValue: default(string));

		public string Uri
		{
			get { return (string)GetValue(UriProperty); }
			set { SetValue(UriProperty, value); }
		}

		private Action<string> callbackAction;

		/// <summary>
		/// Replaces any earlier callback, since only one is kept.
		/// </summary>
		public void RegisterCallbackAction(Action<string> callback)
		{
			callbackAction = callback;
		}

		/// <summary>
		/// After this, InvokeAction ignores all data until another callback is registered.
		/// </summary>
		public void Cleanup()
		{
			callbackAction = null;
		}
		
		public void InvokeAction(string data)
		{
			if (callbackAction == null || data == null)
			{
				return;
			}

			callbackAction.Invoke(data);
		}

		/// <summary>
		/// Does nothing when no handler is attached, and the handler's string result is dropped.
		/// </summary>
		public async Task InvokeJavascript(string script)
		{
			if (CallJavascript != null)
			{
				await CallJavascript(this, new JavascriptEventArgs(script));
			}
		}

		public delegate Task<string> ReturnStringEventHandler(object sender, JavascriptEventArgs args);
	}
}
