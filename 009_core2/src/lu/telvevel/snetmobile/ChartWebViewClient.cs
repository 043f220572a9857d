/*
 * Web view client that runs a JavaScript call after the page finishes loading, then an optional
 * callback. A call attached before the page finishes waits for OnPageFinished, and one attached
 * afterwards runs at once on the stored view.
 */
using System;
using Android.Webkit;

namespace lu.telvevel.snetmobile
{
	public sealed class ChartWebViewClient : WebViewClient 
	{
		private core2.JavaScriptBridge bridge;
		private string functionCall;
		private WebView view;
		public Action Callback;
		private bool IsPageFinished = false;

		internal ChartWebViewClient() 
		{
		}
		internal ChartWebViewClient(core2.JavaScriptBridge pBridge, string pFunctionCall) {
			this.AttachPostLoadingFunction(pFunctionCall, pBridge);
		}

		internal ChartWebViewClient(core2.JavaScriptBridge pBridge, string pFunctionCall, Action pCallback) {
			this.AttachPostLoadingFunction(pFunctionCall, pBridge);
			this.Callback = pCallback;
		}

		public void AttachPostLoadingFunction(string jsFunctionName, core2.JavaScriptBridge bridge)
		{
			this.bridge = bridge;
			this.functionCall = jsFunctionName;

			if (!this.IsPageFinished)
				return;

			if (this.view != null)
				this.Function();
		}

		/// <summary>
		/// Internal call of post loading function
		/// </summary>
		private void Function() {
			if (this.bridge == null)
			{
				// Without a bridge, the call string is loaded as given.
				this.view.LoadUrl(this.functionCall);
				return;
			}

			// With a bridge, the call string is a format whose {0} receives the bridge's
			// serialized data.
			this.view.LoadUrl(String.Format(this.functionCall, this.bridge.Serialize()));
		}

		public override void OnPageFinished(WebView view, string url)
		{
			base.OnPageFinished(view, url);

			this.view = view;
			this.IsPageFinished = true;

			// This runs on every finished load, so the call repeats after each reload.
			if (this.functionCall != null)
				this.Function ();

			if (this.Callback != null)
				this.Callback ();
		}

	}
}
