/*
 * Watches the web view's URLs for the provider's consent and intent callbacks. The constructor
 * registers four hooks. Two of them match response URLs and pass the customer id and activation
 * URL to DidReceiveConsentResponse. The other two match cancel-from-edit-rights URLs, clear the
 * view and raise DidUserCancelConsent. Both events are raised on the UI thread through
 * RunOnUIThread.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Web;
using core2;

namespace core2
{
    public partial class OBTPPWebViewHandler : WebViewHandler
    {
        public Action<string, string> DidReceiveConsentResponse;
        public Action DidUserCancelConsent;

        public OBTPPWebViewHandler(IWebView pWebview) : base(pWebview)
        {
            // Every hook uses IsStartHook as its condition, so each URL filter runs only at the
            // hook stage it picks.
            Hooks.Add(new WebViewHook { ConditionFilter = IsStartHook, UrlFilter = IsConsentResponseCallbackUrl, Callback = RedirectionToOBCallbackNavigation });
            Hooks.Add(new WebViewHook { ConditionFilter = IsStartHook, UrlFilter = IsIntetResponseCallbackUrl, Callback = RedirectionToOBCallbackNavigation });
            Hooks.Add(new WebViewHook { ConditionFilter = IsStartHook, UrlFilter = IsConsentCancelFromEditRightsCallbackUrl, Callback = RedirectionToOBCallbackReceptor });
            Hooks.Add(new WebViewHook { ConditionFilter = IsStartHook, UrlFilter = IsIntentCancelFromEditRightsCallbackUrl, Callback = RedirectionToOBCallbackReceptor });
        }

        /// <summary>
        /// Marshals onto the UI thread before invoking the callback, and does nothing when no
        /// handler is attached.
        /// </summary>
        public void OnReceiveConsentResponse(string pCustomerId, string pActivationUrl)
        {
            smobile.ApiUrls.RunOnUIThread(delegate
            {
                DidReceiveConsentResponse?.Invoke(pCustomerId, pActivationUrl);
            });
        }

        /// <summary>
        /// In demo mode with demo hooks enabled, the filters run at the Start stage, and in every
        /// other case they run at the Before stage.
        /// </summary>
        private bool IsStartHook(WebViewHooksEnum p_hook)
        {
            if (smobile.AppSettings.UseDemoHooks && smobile.isDemo)
                return p_hook == WebViewHooksEnum.Start;
            return p_hook == WebViewHooksEnum.Before;
        }

         /// <summary>
         /// Constructing Uri needs an absolute URL, and a relative or malformed one throws. A match
         /// needs an exact path and the required query key to be present, whatever its value.
         /// </summary>
         private bool IsConsentResponseCallbackUrl(string p_url)
         {
             Uri myUri = new Uri(p_url);
             var queryString = HttpUtility.ParseQueryString(myUri.Query);
             return myUri.AbsolutePath == StringTable.GetString(43448) &&
                    queryString.Get(StringTable.GetString(43413)) != null;
         }
        
        /// <summary>
        /// Both query keys must be present, along with the exact path.
        /// </summary>
        private bool IsConsentCancelFromEditRightsCallbackUrl(string p_url)
        {
            Uri myUri = new Uri(p_url);
            var queryString = HttpUtility.ParseQueryString(myUri.Query);

            return myUri.AbsolutePath == StringTable.GetString(43423) &&
                   queryString.Get(StringTable.GetString(43508)) != null &&
                   queryString.Get(StringTable.GetString(43519)) != null;
        }

        private bool IsIntetResponseCallbackUrl(string p_url)
        {
            Uri myUri = new Uri(p_url);
            var queryString = HttpUtility.ParseQueryString(myUri.Query);
            return myUri.AbsolutePath == StringTable.GetString(43457) &&
                   queryString.Get(StringTable.GetString(43481)) != null;
        }

        private bool IsIntentCancelFromEditRightsCallbackUrl(string p_url)
        {
            Uri myUri = new Uri(p_url);
            var queryString = HttpUtility.ParseQueryString(myUri.Query);

            return myUri.AbsolutePath == StringTable.GetString(42531) &&

                queryString.Get(StringTable.GetString(42555)) != null &&
                queryString.Get(StringTable.GetString(42558)) != null;
        }

        /// <summary>
        /// The URL is ignored here, because a matched cancel URL needs no data pulled from it.
        /// </summary>
        private void RedirectionToOBCallbackReceptor(IWebView p_webView, string p_url)
        {
            OnReceiveConsentCancelation();
        }

        private void RedirectionToOBCallbackNavigation(IWebView p_webView, string p_url)
        {
            Uri myUri = new Uri(p_url);
            var queryString = HttpUtility.ParseQueryString(myUri.Query);

            // Either value is null when its key is missing from the query, and it is passed on
            // unchanged.
            string customerId = queryString.Get(StringTable.GetString(42496));
            string ibxActivationUrl = queryString.Get(StringTable.GetString(42507));

            OnReceiveConsentResponse(customerId, ibxActivationUrl);
        }

        public void OnReceiveConsentCancelation()
        {
            // OnClear runs before the cancel callback, so the handler sees a cleared view.
            smobile.ApiUrls.RunOnUIThread(delegate
            {
                OnClear();
                if (DidUserCancelConsent != null)
                    DidUserCancelConsent();
            });
        }
    }
}
