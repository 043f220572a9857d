/*
 * Base request and response shapes for public web calls. A request carries a resource URI plus an
 * optional query, headers or post body. Which constructor is used decides which of those is set;
 * the rest stay null. A few concrete request and response types add a derived file name, a saved
 * file and path, or a branch list.
 */
using System;
using System.Collections.Generic;

namespace core2
{
	public class rsPublicResponse : wsResponse
	{
		public string Message { get; set; }
	}

	public class rsPublicRequest : wsRequest
	{
		public Uri Resource { get; protected set; }
		public Dictionary<string, string> QueryDictionnary { get; protected set; }
		public string DataToPost { get; protected set; }

		public Dictionary<string, string> Headers { get; protected set; }

		/// <summary>
		/// Only sets the resource; query, headers and post body stay null unless a subclass assigns
		/// them.
		/// </summary>
		public rsPublicRequest(Uri pResource)
		{
			Resource = pResource;
		}

		/// <summary>
		/// The two overloads chain to the resource constructor, and each sets either headers or a
		/// post body, never both.
		/// </summary>
		public rsPublicRequest(Uri pResource, Dictionary<string, string> pQuery, Dictionary<string, string> pHeaders) : this(pResource)
		{
			QueryDictionnary = pQuery;
			Headers = pHeaders;
		}

		public rsPublicRequest(Uri pResource, Dictionary<string, string> pQuery, string pDataToPost) : this(pResource)
		{
			QueryDictionnary = pQuery;
			DataToPost = pDataToPost;
		}
	}

	public class rsPublicResponse<T> : rsPublicResponse
	{
		public List<T> Elements { get; set; }
	}

	public class rsDownloadWebPdfIn : rsPublicRequest
	{
		public string FileName { get; private set; }
		public rsDownloadWebPdfIn(Uri pDocumentUri) : base(pDocumentUri) {
			// Takes the last segment of the absolute URI, so a URI ending in /docs/a.pdf gives
			// a.pdf.
			FileName = System.IO.Path.GetFileName(pDocumentUri.AbsoluteUri);
		}
	}

	public class rsDownloadWebPdfOut : rsPublicResponse
	{
		public string file;
		public string path;
		public rsDownloadWebPdfOut(string pFile, string pPath) {
			file = pFile;
			path = pPath;
		}
	}

	/// <summary>
	/// Wraps the fetched branch list as a public response.
	/// </summary>
	public class rsFetchBranchesOut : rsPublicResponse 
	{
		public Agencies branches;
		public rsFetchBranchesOut(Agencies pBranches) {
			branches = pBranches;
		}
	}
}
