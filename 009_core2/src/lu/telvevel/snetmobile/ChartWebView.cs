/*
 * Web view for the bundled chart page, with scripting on and scrolling off. Every Load overload
 * ends in Load(client), which loads the page and installs the client, and the client runs the
 * render call once the page finishes.
 */
using Android.Content;
using Android.Util;
using Android.Webkit;
namespace lu.telvevel.snetmobile
{
	public class ChartWebView : SmobileWebView
	{
		public const string ChartPath = "file:///android_asset/sitfin/sitfin.html";

		private ChartWebViewClient serverClient;

		public ChartWebView (Context pContext, IAttributeSet attribute) : base(pContext, attribute) {
			Init ();
		}

		private void Init() {
			Settings.JavaScriptEnabled = true;

			this.OverScrollMode = Android.Views.OverScrollMode.Never;

			this.SetScrollContainer (false);
			this.VerticalScrollBarEnabled = false;
			this.HorizontalScrollBarEnabled = false;
		}

		public void Load(ChartWebViewClient pClient)
		{
			this.LoadUrl(ChartPath);

			this.serverClient = pClient;
			this.SetWebViewClient(this.serverClient);
		}

		public void Load(string pRenderFunction, core2.JavaScriptBridge pBridge)
		{
			// The render function goes to the client before loading, so it runs on the first
			// finished load.
			this.serverClient = new ChartWebViewClient (pBridge, pRenderFunction);

			this.Load(this.serverClient);
		}
		public void Load()
		{
			this.serverClient = new ChartWebViewClient ();

			this.Load(this.serverClient);
		}

        public void AttachPostLoadingFunction (string jsFunctionName, core2.JavaScriptBridge bridge)
		{
			// Requires one of the Load overloads to have run first, since the call goes to
			// serverClient.
			this.serverClient.AttachPostLoadingFunction (jsFunctionName, bridge);
		}


	}
}
