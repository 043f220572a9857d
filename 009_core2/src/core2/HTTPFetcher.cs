/*
 * Fetches one address asynchronously through a WebClientX that carries a cookie container, and
 * reports the outcome to a caller-supplied callback as SUCCESS, FAILED or TIMEOUT. The
 * constructors wire the client's three completion events to EvalCB, which turns errors, non-OK
 * status codes and results into a single callback. Callers set ContentToPost and call AddQuery
 * before Fetch, because Fetch picks POST or GET from ContentToPost and both use the address as it
 * stands. FetchData leaves its result in byteData instead of the callback's text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;

namespace core2
{
    public partial class HTTPFetcher
    {
        public const int SUCCESS = 1;
        public const int FAILED = 2;
        public const int TIMEOUT = 3;

        protected Uri url;
        protected string ContentToPost;
        protected bool callbackHandled = false;
        protected WebClientX client;

        public byte[] byteData;

        protected Action<HTTPFetcher, int, string> callback;
        public HTTPFetcher(string pDomain, string pURL, string pPageName, CookieContainer pCC)
        {
            // The three parts are joined with no separator added, so any slashes must already be
            // in them.
            InitHTTPFetcherURI(new Uri(pDomain + pURL + pPageName), pCC);
        }
        public HTTPFetcher(Uri pURL, CookieContainer pCC)
        {
            InitHTTPFetcherURI(pURL, pCC);
        }
        public const string HEADER_CONTENTTYPE = "Content-Type";
        public const string HEADER_CTYPE_JSON = "application/json";

        private void InitHTTPFetcherURI(Uri pURL, CookieContainer pCC)
        {
            this.url = pURL;
            // Without a container a fresh empty one is used, so no cookies are shared with other
            // fetchers.
            this.client = new WebClientX(pCC ?? new CookieContainer());
            this.client.DownloadDataCompleted += DownloadHTTPFetcherCompletedCallback;
            this.client.DownloadStringCompleted += DownloadStringHTTPFetcherCompletedCallback;
            this.client.UploadStringCompleted += UploadStringHTTPFetcherCompletedCallback;
        }

        /// <summary>
        /// Posts ContentToPost when there is one, otherwise gets the address; the callback gets
        /// SUCCESS with the text, or FAILED or TIMEOUT with null.
        /// </summary>
        public void Fetch(Action<HTTPFetcher, int, string> pCB)
        {
            this.callback = pCB;
            if (ContentToPost == null) OnGET(); else OnPOST();
        }

        /// <summary>
        /// Gets the address as bytes into byteData.
        /// </summary>
        public void FetchData(Action<HTTPFetcher, int, string> pCB)
        {
            this.callback = pCB;
            client.DownloadDataAsync(this.url);
        }

        public void AddQuery(Dictionary<string, string> pQuery)
        {
            // Each call appends another separator and its pairs to the current address.
            if (pQuery != null && pQuery.Count > 0) this.url = BuildURIParams(this.url, pQuery);
        }

        public void Cancel() => client.CancelAsync();

        private Uri BuildURIParams(Uri url, Dictionary<string, string> dict)
        {
            string str2 = string.Empty;
            foreach (KeyValuePair<string, string> item in dict)
            {
                // The pair separator goes only between pairs, so a single pair yields key,
                // key-value separator and value with nothing trailing.
                if ((str2.Length > 0)) str2 += StringTable.GetString(8962);

                str2 = str2 + item.Key + StringTable.GetString(8960) + item.Value;
            }


            // Built on OriginalString, so the address keeps the exact text it was created with.
            return new Uri(url.OriginalString + StringTable.GetString(8966) + str2);
        }

        protected virtual void OnGET() => client.DownloadStringAsync(this.url);
        protected virtual void OnPOST() =>  client.UploadStringAsync(this.url, StringTable.GetString(8964), ContentToPost);

        /// <summary>
        /// The status code is read from the client when the event fires, not from the event
        /// arguments.
        /// </summary>
        void DownloadHTTPFetcherCompletedCallback(Object Sender, DownloadDataCompletedEventArgs e) =>  EvalCB(client.GetResponseCode(), e);
        void DownloadStringHTTPFetcherCompletedCallback(Object Sender, DownloadStringCompletedEventArgs e) =>  EvalCB(client.GetResponseCode(), e);
        void UploadStringHTTPFetcherCompletedCallback(Object Sender, UploadStringCompletedEventArgs e) =>  EvalCB(client.GetResponseCode(), e);

        protected virtual void EvalCB(HttpStatusCode pCode, AsyncCompletedEventArgs e)
        {
            string data = null;

            try
            {
                // The flag is set once and not reset here, so each instance reports only its first
                // completion.
                if (callbackHandled) return;

                callbackHandled = true;

                if (e.Error is WebException weEx)
                {
                    // Utilities2.IsWebFailure classifies the WebException status; a true result is
                    // reported as TIMEOUT and anything else as FAILED.
                    if (Utilities2.IsWebFailure(weEx.Status)) callback(this, TIMEOUT, null);
                    else callback(this, FAILED, null);

                    return;
                }
                else if (e.Error != null)
                {
                    callback(this, FAILED, null);
                    return;
                }
                else
                {
                    // Only 200 counts as success, so e.g. a 204 No Content with no error still
                    // reports FAILED.
                    if (pCode != HttpStatusCode.OK)
                    {
                        callback(this, FAILED, null);
                        return;
                    }

                    // GET and POST deliver text; a data fetch fills byteData and leaves the
                    // callback's text null.
                    if (e is UploadStringCompletedEventArgs up) data = up.Result;
                    if (e is DownloadStringCompletedEventArgs ds) data = ds.Result;
                    if (e is DownloadDataCompletedEventArgs dd) byteData = dd.Result;
                }

                callback(this, SUCCESS, data);
            }
            catch (Exception)
            {
                // Any exception inside the try, including one thrown by the callback itself, ends
                // in a FAILED callback.
                callback(this, FAILED, null);
            }
        }
        public string GetCookie(string pCookieName) => client.GetCookie(pCookieName);
        protected string GetSessionId() => GetCookie(StringTable.GetString(8975));
    }
}
