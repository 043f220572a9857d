/*
 * Web view for a login flow driven by an OrelyWebViewHandler created during construction. The
 * exported names launchApp2App and sendSAMLResponse get their own JavaScript interfaces under
 * fixed bridge names, and any other name goes to the base view. Loading events reach the handler
 * and the base only for URLs the handler calls same origin. The submit methods forward to the
 * handler and do nothing without one.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Java.Interop;

namespace lu.telvevel.snetmobile
{
	public class OrelyWebView : SmobileWebView
	{
		public core2.OrelyWebViewHandler WebHandler
        {
			get;
			protected set;
        }
		
		public override int TimeoutInMs
		{
			get { return timeoutInMs; }
			set { timeoutInMs = value; }
		}
		/// <summary>
		/// Default timeout of ten seconds, changeable through TimeoutInMs.
		/// </summary>
		private int timeoutInMs = 10000;
        private bool isDestroying = false;
        public OrelyWebView(Context pContext, IAttributeSet attribute): base(pContext, attribute)
        {
			InitOrelyWebView();
        }

        void InitOrelyWebView()
        {
			Settings.JavaScriptEnabled = true;
            // Scripts run, but pages from file URLs get no universal or file access, and nothing
            // is cached.
            Settings.AllowUniversalAccessFromFileURLs = false;
            Settings.AllowFileAccessFromFileURLs = false;
			Settings.CacheMode = CacheModes.NoCache;
			Settings.SetAppCacheEnabled(false);
			
			WebHandler = new core2.OrelyWebViewHandler(this);
			SetWebViewClient(new SmobileWebViewClient(this, WebHandler));
		}

		public override void AddExportedFunction(string pName, Action<string> pOnMessage)
        {
			// The bridge name comes from GetBridgeForExport, so both methods must list the same
			// special names.
			string bridgeName = GetBridgeForExport(pName);

			if (pName == "launchApp2App") {
				// Create an instance of your interface and pass the onMessage action to it, which will invoke 
				//the method in xamarin app
				AddJavascriptInterface(new LTMobileForwardingInterface(pOnMessage), bridgeName);
			} else if (pName == "sendSAMLResponse") {
				AddJavascriptInterface(new SAMLResponseForwardingInterface(pOnMessage), bridgeName);
			} else {
				base.AddExportedFunction(pName, pOnMessage);
			}
        }

        public override string GetBridgeForExport(string pName)
        {
			if (pName == "launchApp2App")
			{
				return "LTWebViewBridge";
			} else if (pName == "sendSAMLResponse") {
				return "lt_android";
			} else {
				return base.GetBridgeForExport (pName);
			}
        }

		public override void OnLoadingStarted (string pUrl)
		{
			// Loads from other origins are ignored entirely, including by the base view.
			if (this.WebHandler != null && this.WebHandler.SameOrigin(pUrl))
			{
				if (this.WebHandler != null) {
					this.WebHandler.OnLoadingStarted();
				}
				base.OnLoadingStarted(pUrl);
			}
		}

		public override void OnLoadingEnded (string pUrl)
		{

			if (this.WebHandler != null && this.WebHandler.SameOrigin(pUrl))
			{
				if (this.WebHandler != null) {
					this.WebHandler.OnLoadingEnded();
				}
				base.OnLoadingEnded(pUrl);
			}
		}


        public void SendSAMLRequest(core2.SGSAMLRequest pRequest, core2.LTProduct ltProduct) {
			if (WebHandler == null)
				return;
			WebHandler.OnSubmitSAMLRequest(pRequest, ltProduct);
        }

		public void SubmitLogin ()
		{
			if (WebHandler == null)
				return;
			WebHandler.OnSubmitForm();
		}

		public void SubmitViaVTS(string appLink)
		{
			if (WebHandler == null)
				return;
			WebHandler.OnSubmitVTS(appLink);
		}

		public override void Destroy ()
		{
            if (isDestroying)
                return; //Already destroying

            (Parent as ViewGroup)?.RemoveView(this);

			ClearHistory ();
			// Passing false clears only the in-memory cache, not files on disk.
			this.ClearCache (false);
			OnPause();
			RemoveAllViews ();
			DestroyDrawingCache ();
			// Set just before the base call, so a Destroy reached again returns at once.
			isDestroying = true;
			base.Destroy();
		}

    }
}
