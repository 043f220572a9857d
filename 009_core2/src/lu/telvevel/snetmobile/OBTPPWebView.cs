/*
 * Web view that runs JavaScript with DOM storage and no caching, and reports each page load's
 * start and end to an OBTPPWebViewHandler before the base class handles it. Destroy detaches the
 * view from its parent, pauses it and clears its cache, child views, drawing cache and history
 * before the base teardown, and later calls do nothing.
 */
using Android.Content;
using Android.Util;
using core2;

namespace lu.telvevel.snetmobile
{
    public class OBTPPWebView : SmobileWebView
    {
        public OBTPPWebViewHandler WebHandler { get; protected set;}
        public override int TimeoutInMs { get => timeoutInMs; set => timeoutInMs = value; }

        /// <summary>
        /// The default of 10000 ms is ten seconds.
        /// </summary>
        private int timeoutInMs = 10000;
        private bool indestroy;
        public OBTPPWebView(Context pContext, IAttributeSet attribute) : base(pContext, attribute)
        {
            InitializeWebView();
        }

        private void InitializeWebView()
        {
            this.Settings.JavaScriptEnabled = true;
            Settings.AllowUniversalAccessFromFileURLs = false;
            // File URLs get no cross-origin access to universal origins or to other file URLs.
            Settings.AllowFileAccessFromFileURLs = false;
            Settings.DomStorageEnabled = true;
            Settings.CacheMode = Android.Webkit.CacheModes.NoCache;
            // The handler is built before the client because SmobileWebViewClient takes it as an
            // argument.
            WebHandler = new OBTPPWebViewHandler(this);
            this.SetWebViewClient (new SmobileWebViewClient (this, WebHandler));
            Settings.SetAppCacheEnabled(false);

        }

        public override void OnLoadingStarted(string pUrl)
        {
            // The null check covers load events arriving before InitializeWebView has set the
            // handler.
            if (WebHandler != null)
                WebHandler.OnLoadingStarted();
            base.OnLoadingStarted(pUrl);
        }

        public override void OnLoadingEnded(string pUrl)
        {
            if (WebHandler != null)
                WebHandler.OnLoadingEnded();

            base.OnLoadingEnded(pUrl);
        }

        public override void Destroy()
        {
            // A second call returns here, so teardown runs at most once.
            if (indestroy)
                return;

            if (Parent is Android.Views.ViewGroup parent)
            {
                parent.RemoveView(this);
            }

            // The flag is set before the teardown steps, so any Destroy call made during them
            // returns at once.
            indestroy = true;

            OnPause();

            ClearCache(false);

            RemoveAllViews();

            this.DestroyDrawingCache();

            ClearHistory();

            // The base teardown runs last, after the cache, child views and history are cleared.
            base.Destroy();
        }

    }
}
