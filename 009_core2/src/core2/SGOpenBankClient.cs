/*
 * Asks the gate for an open-banking request. It hands the reply, read into the caller's response
 * type T, to the callback given at construction.
 */
using Newtonsoft.Json.Linq;
using core2;

namespace core2
{
	public class SGOpenBankClient<T> : SGClient where T : SGOpenBankResponse, new()
	{
		protected readonly comcore.comcoreResultHandler<wsRequest, T> Callback;
		
		// Constructor
		public SGOpenBankClient(comcore.comcoreResultHandler<wsRequest, T> pCB){
			Callback = pCB;
		}

		/// <summary>
		/// Asks the gate for the open-banking request of this reference and payment.
		/// </summary>
		public void InitOpenBankRequest(string pReference, string pPaymentId)
		{
			this.fetcher = new JSONFetcher(this.sgEndpoint, new System.Collections.Generic.Dictionary<string, object> {
				{"m", "openbank"},
				{"reference", pReference},
				{"paymentId", pPaymentId}
			}, this.cookieContainer);
			// A failed fetch reaches the callback as a bad response with an empty T.
			this.fetcher.FetchAsObject((fetcher, code, obj) => Callback(IsJSONResponseValid<T>(fetcher, code, obj)));
		}
	}
}
