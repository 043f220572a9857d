/*
 * Drives a SAML sign-in inside a web view. OnSubmitSAMLRequest records the destination's origin
 * and the callback URL, then loads a bundled HTML form filled with the request; both fields must
 * be set before the hook or SameOrigin is used. The SAML response reaches subscribers of
 * SamlResponseReceived in one of two ways: through a function exported to the page, or through a
 * hook that runs a script and passes on its result. A settings flag decides which page event and
 * URL fire that hook.
 */
using System;

namespace core2
{
	public partial class OrelyWebViewHandler : WebViewHandler
	{
		public const string OrelyFormAssetsPath = "dortelio/orely.html";

		public event EventHandler<string> SamlResponseReceived;
		public event EventHandler<string> ResponseReceived;

		private string origin;
		private string callbackUrl;

		public OrelyWebViewHandler(IWebView pWebview)
			: base(pWebview)
		{
			Hooks.Add(new WebViewHook
			{
				ConditionFilter = IsHookCondition,
				UrlFilter = IsHookUrl,
				Callback = OnHookTriggered
			});
			WebView.AddExportedFunction(StringTable.GetString(39101), new Action<string>(OnReceiveSAMLResponse));
		}

		/// <summary>
		/// Loads the bundled form with the request filled in ({0} destination, {1} SAML request,
		/// {2} product); the form's address sets the origin, and the request names the callback.
		/// </summary>
		public void OnSubmitSAMLRequest(SGSAMLRequest pRequest, LTProduct pProduct)
		{
			origin = new Uri(pRequest.destination).GetLeftPart(UriPartial.Authority);
			callbackUrl = pRequest.callbackUrl;
			WebView.LoadHTML(string.Format(smobile.ApiUrls.ReadFile(OrelyFormAssetsPath), pRequest.destination, pRequest.samlRequest, pProduct.ForSG()));
		}

		private void OnReceiveSAMLResponse(string pResponse)
		{
			SamlResponseReceived?.Invoke(this, pResponse);
		}

		public bool SameOrigin(string pUrl)
		{
			// Case-insensitive prefix test that needs OnSubmitSAMLRequest to have set origin
			// first.
			return pUrl.StartsWith(origin, StringComparison.InvariantCultureIgnoreCase);
		}

		public void OnSubmitForm()
		{
			WebView.EvaluateJS(StringTable.GetString(39227));
		}

		public void OnSubmitVTS(string appLink)
		{
			WebView.EvaluateJS(StringTable.GetString(39280) + appLink + StringTable.GetString(39243) + origin + StringTable.GetString(39246));
		}

		private bool IsHookUrl(string url)
		{
			if (smobile.AppSettings.r)
			{
				return url != null && url.StartsWith(origin + StringTable.GetString(39251), StringComparison.InvariantCultureIgnoreCase);
			}
			return url != null && url.StartsWith(callbackUrl, StringComparison.InvariantCultureIgnoreCase);
		}

		private bool IsHookCondition(WebViewHooksEnum condition)
		{
			if (smobile.AppSettings.r)
			{
				return condition == WebViewHooksEnum.Finish;
			}
			return condition == WebViewHooksEnum.Before;
		}

		private void OnHookTriggered(IWebView webView, string url)
		{
			WebView.EvaluateJSAsync(StringTable.GetString(39256), StringTable.GetString(39343), new Action<string>(OnReceiveSAMLResponse));
		}
	}
}
