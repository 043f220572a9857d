/*
 * One web-view hook. It matches only when both filters return true, and the URL filter is not
 * called when the condition filter fails. A matching hook hands the web view and URL to its
 * callback.
 */
using System;

namespace core2
{
	public class WebViewHook
	{
		public Func<WebViewHooksEnum, bool> ConditionFilter { get; set; }

		public Func<string, bool> UrlFilter { get; set; }

		public Action<IWebView, string> Callback { get; set; }

		public bool ShouldHandle(WebViewHooksEnum pCondition, string pUrl)
		{
			return ConditionFilter(pCondition) && UrlFilter(pUrl);
		}

		public void Handle(IWebView pWebView, string pUrl)
		{
			Callback(pWebView, pUrl);
		}
	}
}
