/*
 * Sends authentication calls to the SSO gate and reports each parsed reply through the callback
 * given at construction. Every call builds a new JSONFetcher on the shared gate endpoint and
 * cookie container and stores it in fetcher, so Cancel reaches only the most recent call. Most
 * calls end in TreatAuthResponse and the SGResponse callback. GenerateDortelioRequest alone
 * reports through the SAML callback.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using core2;

namespace core2
{
	/// <summary>
	/// Client to the SSO gate for Dortelio authentication
	/// </summary>
	public class SGAuthClient : SGClient
	{
		private const int LT_REQ_VALIDITY = 4;

		private string sid;
		
		private string prevMid;
		
		protected readonly string mid;
		protected readonly comcore.comcoreResultHandler<wsRequest, SGResponse> sgCallback;
		protected readonly comcore.comcoreResultHandler<wsRequest, SGSAMLRequest> samlCallback;

		
		/// <summary>
		/// Creates an authentication client that calls back when success.
		/// </summary>
		public SGAuthClient(comcore.comcoreResultHandler<wsRequest, SGResponse> pCB){
			mid = smobile.configStore.GetRequiredUid();
			sgCallback = pCB;
		}
		
		/// <summary>
		/// Each constructor sets only its own callback and leaves the other null. Build the client
		/// with the callback type that matches the call to be made.
		/// </summary>
		public SGAuthClient(comcore.comcoreResultHandler<wsRequest, SGSAMLRequest> pCB){
			mid = smobile.configStore.GetRequiredUid();
			samlCallback = pCB;
		}
		
		public void Logout()
		{
			this.fetcher = new JSONFetcher(
				this.sgEndpoint,
				new Dictionary<String, Object> {
					{"m", "logout"}
				},
				this.cookieContainer
			);
			
			this.fetcher.FetchAsObject(TreatAuthResponse);
		}

		/// <summary>
		/// Sends a Dortelio SAML response to the gate for the given convention.
		/// </summary>
		public void SendDortelioPortalResponse(string pConvention, string pSamlResponse)
		{
			this.Fetch(new Dictionary<String, Object> {
				{"m", Method.DortelioSign},
				{"a", pConvention},
				{"samlResponse", pSamlResponse}
			});
		}

		/// <summary>
		/// Signs in with the PIN, encrypted with the gate's public key, for this install.
		/// </summary>
		public void AuthorizePIN(string pUid, string pPin)
		{
			// The PIN is encoded as UTF-8, RSA-encrypted with the gate certificate's public key,
			// and Base64-encoded so it fits in the request.
			this.Fetch(new Dictionary<String, Object> {
				{"m", Method.Upgrade},
				{"mid", mid},
				{"uid", pUid},
				{"pin", Base64Encode(Encrypt(System.Text.Encoding.UTF8.GetBytes(pPin)))}
			});
		}

		public void InitLuxtTrustToken(string pToken)
		{
			this.Fetch(new Dictionary<String, Object> {
				{"m", Method.Auth},
				{"t", pToken}
			});
		}

		private void Fetch(Dictionary<String, Object> pArgs)
		{
			// Replacing fetcher lets Cancel stop this call instead of an earlier one.
			this.fetcher = new JSONFetcher(this.sgEndpoint, pArgs, this.cookieContainer);
			this.fetcher.FetchAsObject(TreatAuthResponse);
		}

		public void SwitchConvention(string pNewConvention) {
			this.fetcher = new JSONFetcher(
				this.sgEndpoint,
				new Dictionary<String, Object> {
					{"m", Method.Auth},
					{"j", "R"},
					{"t", "1"},
					{"a", pNewConvention},
				},
				this.cookieContainer
			);
			
			this.fetcher.FetchAsObject((fetcher, code, obj) => {
				sgCallback(IsJSONResponseValid<SGResponse>(fetcher, code, obj));
			});
		}
		
		public void GenerateDortelioRequest(string method, string requestID, LTProduct pDorteLioProduct, LTContext pOptionalContext)
		{
			Dictionary<string, object> args = new Dictionary<string, object>()
			{
				{"m", method},
				{"j", "S"},
				{"signMessage", "xlogin"},
				{"mid", smobile.NumberFormatter.GetCurrentLanguage()}
			};
			
			// Example: Scan adds sct=LT-SCAN, while an unmapped product, an empty requestID or a
			// null context adds nothing for its key.
			string luxProduct = pDorteLioProduct.ForSG();
			if(!string.IsNullOrEmpty(luxProduct))
				args.Add("sct", luxProduct);
			
			if(!string.IsNullOrEmpty(requestID))
				args.Add("reqid", requestID);
			
			if(pOptionalContext != null)
				args.Add("context", pOptionalContext);
			
			this.fetcher = new JSONFetcher(
				this.sgEndpoint,
				args,
				this.cookieContainer
			);
			
			this.fetcher.FetchAsObject((fetcher, code, obj) => {
				var evtRes = IsJSONResponseValid<SGSAMLRequest>(fetcher, code, obj);
				
				var myresp = evtRes;
				if(myresp.isBad())
				{
					samlCallback(new smCallResponse<wsRequest, SGSAMLRequest>(myresp));
				}
				else
				{
					// Only destination and samlRequest are read from the JSON, so callbackUrl
					// keeps the value computed when the object is created.
					samlCallback(new smCallResponse<wsRequest, SGSAMLRequest>(new SGSAMLRequest{
						destination = GetProperty(obj, "destination"),
						samlRequest = GetProperty(obj, "samlRequest")
					}, null));
				}
			});
		}	
		
		private string GetConventionList(JObject pJ) {
			return SGClient.GetProperty(pJ, "conventions");
		}
		
		private List<string> GetActiveConvention(JObject pJ){
			return SGClient.GetList(pJ, "activeConvention");
		}

		// Method used for parsing the JSON response.
		private void TreatAuthResponse(JSONFetcher pFetch, int pCode, JObject pObj) {
			sgCallback(IsJSONResponseValid<SGResponse>(pFetch, pCode, pObj));
		}
	}
}
