/*
 * Extends the JSON fetcher with header control, JSON-array parsing and a separate result for HTTP
 * 422 replies. FetchAsArray runs the base Fetch. On success it parses the body as a JSON array
 * before handing it to the caller; any other code is passed on with a null array.
 */
using System;
using System.Net;
using System.ComponentModel;
using Newtonsoft.Json.Linq;

namespace core2
{
	// Simple JSON fetcher
	public class JSONFetcherPublicAPI : JSONFetcher
	{

		public const int INPUT_UNPROCESSABLE = 4;

		public JSONFetcherPublicAPI(Uri pUri, CookieContainer pCC) : base(pUri, pCC)
		{
		}

		public JSONFetcherPublicAPI(Uri pUri, string pPostData, CookieContainer pCC) : base(pUri, pCC)
		{
			ContentToPost = pPostData;
		}

		internal void ClearHeaders()
        {
            client.Headers.Clear();
		}

		public void AddHeader(string name, string value)
		{
			// The header is added only when that name is absent, so an existing header keeps its
			// first value.
			if(client.Headers.Get(name) == null)
			{
				client.Headers.Add(name, value);
            }
		}

		public void FetchAsArray(Action<JSONFetcherPublicAPI, int, JArray> pCB)
		{
			Fetch((fetcher, code, data) =>
			{
				if (code == SUCCESS) TryCallgetServiceResult(data, pCB);
				else pCB(this, code, null);
			});
		}

		/// <summary>
		/// A 422 reply reaches the callback as INPUT_UNPROCESSABLE with its body.
		/// </summary>
		protected override void EvalCB(HttpStatusCode pCode, AsyncCompletedEventArgs e)
		{
			// Any other status, a transport error, or a callback that has already fired goes to
			// the base handling.
			if ((int)pCode != 422 || e.Error != null || callbackHandled)
			{
				base.EvalCB(pCode, e);
				return;
			}
			// Set before the callback so the 422 reply is reported only once.
			callbackHandled = true;
			// The body is read from whichever completed-args type the request produced, upload or
			// download.
			callback(this, INPUT_UNPROCESSABLE, (e as UploadStringCompletedEventArgs)?.Result ?? (e as DownloadStringCompletedEventArgs)?.Result);
		}

		private void TryCallgetServiceResult(string pJSONResponse, Action<JSONFetcherPublicAPI, int, JArray> fct)
		{
			try
			{
                var jsonObj = JArray.Parse(pJSONResponse);
                if (jsonObj == null)
                {
                    fct.Invoke(this, 2, null);
                    return;
                }
                else
                {
                    fct.Invoke(this, 1, jsonObj);
                }
			}
			catch (Exception E)
			{
				// A parse failure reports code 2 with no array, the same as a null parse result.
				fct.Invoke(this, 2, null);
			}
		}
    }
}
