/*
 * A web view for the pension chart that turns on JavaScript and hides scrolling. It loads a page
 * whose address comes from the string table, with a chart client that may carry a render function
 * and a bridge. The client made by the last Load call is kept so that later post-loading functions
 * attach to it.
 */
using Android.Content;
using Android.Util;
using Android.Views;

namespace lu.telvevel.snetmobile
{
    public class SPensionWebView : SmobileWebView
    {        
        public const string ChartPath = "file:///android_asset/simu_spension/spension.html";

        private ChartWebViewClient chartClient;

        public SPensionWebView(Context pContext, IAttributeSet attribute) : base(pContext, attribute)
        {
            this.Configure();
        }

        private void Configure()
        {
            this.Settings.JavaScriptEnabled = true;
            this.HorizontalScrollBarEnabled = false;
            this.SetScrollContainer(false);
            this.OverScrollMode = OverScrollMode.Never;
            this.VerticalScrollBarEnabled = false;
        }
        
        public void Load(ChartWebViewClient pClient)
        {
            base.LoadUrl(StringTable.GetString(127670));
            base.SetWebViewClient(chartClient = pClient);
        }
        
        public void Load(string pRenderFunction, core2.JavaScriptBridge pBridge)
        {
            chartClient = new ChartWebViewClient(pBridge, pRenderFunction);
            Load(chartClient);
        }
        
        public void Load()
        {
            chartClient = new ChartWebViewClient();
            Load(chartClient);
        }
        
        public void AttachPostLoadingFunction(string jsFunctionName, core2.JavaScriptBridge bridge)
        {
            // Load must run first; before that, chartClient is null and this call throws.
            chartClient.AttachPostLoadingFunction(jsFunctionName, bridge);
        }
    }
}
