/*
 * Data types for gate authentication: the product-to-code mapping, plus the SAML request and
 * authentication response read from gate JSON.
 */
using core2;

namespace core2
{
	public static class LTProductExtensions
	{
		public static string ForSG(this LTProduct product) {
			// Products without a case give null, which makes the gate request leave out its
			// product argument.
			switch (product) {
				case LTProduct.Token:
					return "LT-OT";
				case LTProduct.App2App:
					return "LT-APP";
				case LTProduct.Scan:
					return "LT-SCAN";
				default:
					return null;
			}
		}
	}
	
	public class SGSAMLRequest : wsResponse
	{
		public string destination;
		public string samlRequest;
		public string callbackUrl = smobile.ApiUrls.GetSnetHost() + smobile.ApiUrls.kFacebookTransactionEnded2;
	}
	
	/// <summary>
	/// Raw response returned by authentications API.
	/// </summary>
	public class SGResponse : wsResponse
	{
		public int authentificationMode;
		public string activeConvention;
		public string[] conventions;
		
		public SGResponse() {
			conventions = null;
		}
	}
}
