/*
 * Base web-view wrapper that passes loading start and end on to subscribers. It holds the hook
 * list that subclasses fill, and callers route each page event through RunHooks.
 */
using System;
using System.Collections.Generic;

namespace core2
{
	public class WebViewHandler
	{
		public event EventHandler LoadingStarted;
		public event EventHandler LoadingEnded;

		protected IWebView WebView { get; private set; }

		protected List<WebViewHook> Hooks { get; set; }

		public WebViewHandler(IWebView pWebview)
		{
			Hooks = new List<WebViewHook>();
			WebView = pWebview;
		}

		public void OnLoadingStarted()
		{
			LoadingStarted?.Invoke(this, null);
		}

		public void OnLoadingEnded()
		{
			LoadingEnded?.Invoke(this, null);
		}

		/// <summary>
		/// Runs the first hook that takes the page event and URL; false when none does.
		/// </summary>
		public bool RunHooks(WebViewHooksEnum pCondition, string pUrl)
		{
			// List.Find scans in insertion order, so when two hooks match, the one added earlier
			// wins.
			WebViewHook hook = Hooks.Find(h => h.ShouldHandle(pCondition, pUrl));
			if (hook == null)
			{
				return false;
			}
			hook.Handle(WebView, pUrl);
			return true;
		}

		public void OnClear()
		{
			WebView.EvaluateJS(StringTable.GetString(39400));
		}
	}
}
