/*
 * Sends requests with a JSON body and hands replies back as parsed JObjects. The constructors
 * serialize the post data once into ContentToPost, leaving out entries whose value is null. OnPOST
 * adds a JSON content-type header before the base post runs. FetchAsObject runs the base Fetch and
 * routes its result: success goes to PostFetchingHandler, failure falls back to a named local
 * file, and otherwise the failure code is passed on. The callback gets 1 and the object when
 * parsing succeeds, and 2 and null when reading or parsing fails.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;

namespace core2
{
    public class JSONFetcher : HTTPFetcher
    {
        public JSONFetcher(Uri pUri, CookieContainer pCC) : base(pUri, pCC)
        {

        }
        public JSONFetcher(Uri pUri, Dictionary<string, object> pPostData, CookieContainer pCC) : base(pUri, pCC)
        {
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            // With null post data, ContentToPost is not set here.
            if (pPostData != null)
                ContentToPost = JsonConvert.SerializeObject(pPostData, Newtonsoft.Json.Formatting.None, jsonSettings);

        }

        /// <summary>
        /// The domain, path and page name are joined with no separator, so each part must carry its
        /// own slashes.
        /// </summary>
        public JSONFetcher(string pDomain, string pURL, string pPageName,
            Dictionary<string, object> pPostData, CookieContainer pCC) :
            this(new Uri(pDomain + pURL + pPageName), pPostData, pCC)
        { }

        #region Protected Methods
        protected override void OnGET()
        {
            
            base.OnGET();
            
        }
        protected override void OnPOST()
        {
            // Checked first so that a content type already set by the caller is kept.
            if (this.client.Headers.Get(HEADER_CONTENTTYPE) == null)
                this.client.Headers.Add(HEADER_CONTENTTYPE, HEADER_CTYPE_JSON);

            base.OnPOST();
        }

        /// <summary>
        /// Fetches and parses the reply; when the fetch fails and a local file is named, that file
        /// is parsed instead.
        /// </summary>
        public void FetchAsObject(Action<JSONFetcher, int, JObject> pCB, string pLocalFile = null)
        {
            Fetch((fetcher, code, data) =>
            {
                if (code == SUCCESS) PostFetchingHandler(data, pCB);
                else if (pLocalFile != null) FetchAsObjectWithLocalFile(pCB, pLocalFile);
                else pCB(this, code, null);
            });
        }

        public void FetchAsObjectWithLocalFile(Action<JSONFetcher, int, JObject> pCB, string pLocalFile)
        {
            // If the file cannot be read, code 2 is reported without parsing.
            string lLocalCachedContent = smobile.ApiUrls.ReadFile(pLocalFile);

            if (lLocalCachedContent == null)
            {
                pCB(this, 2, null);
                return;
            }
            PostFetchingHandler(lLocalCachedContent, pCB);
        }

        private void PostFetchingHandler(string szResponse, Action<JSONFetcher, int, JObject> pCB)
        {
            try
            {
                // An empty reply becomes text that is not JSON, so JObject.Parse throws and the
                // callback gets code 2 with null.
                if (szResponse == String.Empty)
                    szResponse = "EmptyJSON";

                JObject lParsedAsJson = JObject.Parse(szResponse);
                if (lParsedAsJson != null)
                    pCB(this, 1, lParsedAsJson);
                else
                    pCB(this, 2, null);
            }
            catch (Exception) { pCB(this, 2, null); }
        }
        #endregion Protected Methods
    }


}
