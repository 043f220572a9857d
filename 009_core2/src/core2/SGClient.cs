/*
 * Base for gate clients: it fixes the gate endpoint from the web-service host and exposes the
 * app-wide cookie jar. It also gives JSON helpers that turn a fetch result into an smCallResponse.
 * It loads the gate certificate and RSA-encrypts data with its public key. Subclasses store each
 * running JSONFetcher in fetcher so that Cancel can stop it.
 */
using System;


using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

using Newtonsoft.Json.Linq;

using System.Net;
using core2;

namespace core2
{
	public partial class SGClient
	{
		private const string SG_ENDPOINT = "/ssogate/";
		private const string SIGN_MESSAGE = "xlogin";
		
		// Resources
		protected JSONFetcher fetcher;
		private readonly string wsHost;
		
		// Immutable properties
		protected readonly Uri sgEndpoint;
		
		// Properties
		protected System.Net.CookieContainer cookieContainer { 
			// Read from smobile.comcore on every access, so all clients share the same cookies.
			get { 
				return smobile.comcore.GetCookies();
			}
		}
		
		// Constructor
		protected SGClient(){
			wsHost = smobile.ApiUrls.GetWebServiceHost();
			// The path is appended as text, so a host ending in a slash gives a double slash.
			sgEndpoint = new Uri(wsHost + SG_ENDPOINT);
		}

		public void Cancel(){
			if(this.fetcher != null)
			{
				this.fetcher.Cancel();
			}
		}
		
		private bool HasProperty(JObject pJ, string pProperty) {
			JToken jt;
			if(!pJ.TryGetValue(pProperty, out jt))
				return false;
			return true;
		}
		
		protected static string GetProperty(JObject pJ, string pProperty) {
			JToken jt;
			if(!pJ.TryGetValue(pProperty, out jt))
				return null;
			// JToken.ToString gives the plain text of a string value, but JSON text for objects
			// and arrays.
			return jt.ToString();
		}
		
		public static string Base64Encode(byte[] binaryData)
		{
			return System.Convert.ToBase64String(binaryData);
		}
		
		
		public static byte[] Encrypt(byte[] bytesToEncrypt)
		{
			var cert = GetPublicKey();
			// Passing false selects PKCS#1 v1.5 padding instead of OAEP. The input must fit the
			// key: at most the key size in bytes minus 11.
			return ((RSACryptoServiceProvider)cert.PublicKey.Key).Encrypt(bytesToEncrypt, false);
		}
		
		
		public static X509Certificate2 GetPublicKey()
		{
			string certificatePath;
			// When smobile.AppSettings.r is true, a bundled file name is read; otherwise the
			// cert_prod.der path from the config store is used.
			if(smobile.AppSettings.r)
				certificatePath = "BE.CBCEHBB__MOB4USTest__V1.20150422.161310.5821.der";
			else
				certificatePath = smobile.configStore.GetPathForFilename("cert_prod.der");
			return new X509Certificate2(smobile.ApiUrls.ReadFileByteArray(certificatePath));
		}
	
		protected void CheckEmptyCookieContainer()
		{
			var cookieContainer = this.cookieContainer;
			if(cookieContainer != null && cookieContainer.Count > 0){
				smobile.comcore.ResetCookies();
			}
		}
		
		void AddCookiesToRequestHeader(CookieContainer cookieContainer) {
			foreach (Cookie cookie in cookieContainer.GetCookies(new Uri(this.wsHost))) {
			}
		}
		
		/// <summary>
		/// Null when the key is absent; an array gives its strings and any other value a list of one.
		/// </summary>
		protected static System.Collections.Generic.List<string> GetList(JObject pJ, string pProperty) {
			JToken jt;
			if(!pJ.TryGetValue(pProperty, out jt))
				return null;
			return jt is JArray array ? array.ToObject<System.Collections.Generic.List<string>>() : new System.Collections.Generic.List<string> { jt.ToString() };
		}
		
		/// <summary>
		/// A fetch that failed or gave no object is a bad response whose error code is the fetch
		/// result; otherwise the object is read into RS.
		/// </summary>
		protected static smCallResponse<wsRequest, RS> IsJSONResponseValid<RS>(JSONFetcher pFetcher, int pCode, JObject pObj) where RS : wsResponse, new()
		{
			// Example: code 404 gives a bad response whose error is "404". A success code with no
			// object gives a bad response carrying the success code's text.
			if(pCode != HTTPFetcher.SUCCESS || pObj == null)
				return MakeBadResponse<RS>(new wsBusinessError(pCode.ToString()));
			return new smCallResponse<wsRequest, RS>(pObj.ToObject<RS>(), null);
		}
		
		// Helpers
		private static smCallResponse<wsRequest, RS> MakeBadResponse<RS>(wsBusinessError pErr) where RS : wsResponse, new()
		{
			// A fresh RS is passed, so callers reading the result of a bad response get an empty
			// object.
			return new smCallResponse<wsRequest, RS>(pErr, new RS(), null);
		}

		/// <summary>
		/// Values sent as the m argument to choose the gate operation.
		/// </summary>
		public class Method
		{
			public const string Auth = "portal";
			public const string Upgrade = "pin2portal";
			public const string Reauth = "sign";
			public const string DortelioSign = "luxsign";
		}
	}
}
