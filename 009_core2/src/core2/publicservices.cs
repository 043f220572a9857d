/*
 * Implements public service calls. Each builds an HTTP fetcher that shares one cookie container
 * and fetches asynchronously. In its callback it hands cb an smCallResponse: OK_CODE with the
 * parsed output, or FATAL_ERROR with no output. Paired WithSuccess and WithError helpers build
 * those responses. The generic public API calls turn an unprocessable-input reply into a business
 * error that carries the server's message. Branch and simulator fetches are instead queued on the
 * thread pool and report through the fetch routines they call.
 */
namespace core2
{
  using System.IO.Compression;
  using System.Threading;

  using System.Collections.Generic;
  using System.Net;
  using static comcore;
  using Newtonsoft.Json;
  using Newtonsoft.Json.Linq;
  using core2.publicapi;

  public class publicservices : ifPublicServices
  {
    /// <summary>
    /// Error responses carry neither output nor input, so a handler cannot read the request back
    /// from them.
    /// </summary>
    protected void rsDownloadWebPdfWithError(comcoreResultHandler<rsDownloadWebPdfIn, rsDownloadWebPdfOut> cb)
    {
      cb(new smCallResponse<rsDownloadWebPdfIn, rsDownloadWebPdfOut>(new wsResultWS(wsResult.FATAL_ERROR), null, null));
    }

    protected void rsDownloadWebPdfWithSuccess(comcoreResultHandler<rsDownloadWebPdfIn, rsDownloadWebPdfOut> cb, rsDownloadWebPdfIn pIn, string pFile, byte[] pData)
    {
      // Store file and resolve its path
      bool lWriteFileResult = smobile.configStore.WriteFileContents(pFile, pData);
      // Success requires a non-empty path for the stored file; otherwise the caller gets the fatal
      // error.
      string lPath = smobile.configStore.GetPathForFilename(pFile);
      bool lHasPath = !string.IsNullOrEmpty(lPath);
      if (!lHasPath)
      {
        this.rsDownloadWebPdfWithError(cb);
        return;
      }
      // Unlike the other success helpers this one echoes pIn, with the output holding the file
      // name and its resolved path.
      cb(new smCallResponse<rsDownloadWebPdfIn, rsDownloadWebPdfOut>(new wsResultWS(wsResult.OK_CODE), new rsDownloadWebPdfOut(pFile, lPath), pIn));
    }

    public virtual void rsFetchBranches(ServiceContext context, comcoreResultHandler<wsRequest, rsFetchBranchesOut> cb)
    {
      Agencies lAgencies = new Agencies();
      // The caller returns at once; Agencies.Fetch runs on a pool thread and is given cb to report
      // through.
      ThreadPool.QueueUserWorkItem((o) =>
                                   {
                                     lAgencies.Fetch(cb);
                                   });
    }

    public virtual void rsFetchSimulators(ServiceContext context, comcoreResultHandler<wsRequest, wsResponse> cb)
    {
      // Like rsFetchBranches, the simulator fetch runs off the calling thread.
      ThreadPool.QueueUserWorkItem((o) =>
                                   {
                                     PersonalLoan.Fetch(cb);
                                   });
    }

    protected void rsRoboSimulationWithError(comcoreResultHandler<rsRoboSimulationIn, rsRoboSimulationOut> cb)
    {
      cb(new smCallResponse<rsRoboSimulationIn, rsRoboSimulationOut>(new wsResultWS(wsResult.FATAL_ERROR), null, null));
    }

    protected void rsRoboSimulationWithSuccess(comcoreResultHandler<rsRoboSimulationIn, rsRoboSimulationOut> cb, RoboSimulationsResponse pData)
    {
      cb(new smCallResponse<rsRoboSimulationIn, rsRoboSimulationOut>(new wsResultWS(wsResult.OK_CODE), new rsRoboSimulationOut(pData), null));
    }

    protected void rsRoboProfileSimulationWithError(comcoreResultHandler<rsRoboProfileSimulationIn, rsRoboProfileSimulationOut> cb)
    {
      cb(new smCallResponse<rsRoboProfileSimulationIn, rsRoboProfileSimulationOut>(new wsResultWS(wsResult.FATAL_ERROR), null, null));
    }

    protected void rsRoboProfileSimulationWithSuccess(comcoreResultHandler<rsRoboProfileSimulationIn, rsRoboProfileSimulationOut> cb, RoboProfileSimulationResponse pData)
    {
      cb(new smCallResponse<rsRoboProfileSimulationIn, rsRoboProfileSimulationOut>(new wsResultWS(wsResult.OK_CODE), new rsRoboProfileSimulationOut(pData), null));
    }
    
    protected void rsFetchImageWithSuccess(comcoreResultHandler<rsImageIn, rsImageOut> cb, byte[] pImage)
    {
        cb(new smCallResponse<rsImageIn, rsImageOut>(new wsResultWS(wsResult.OK_CODE), new rsImageOut(pImage), null));
    }

    protected void rsFetchImageWithError(comcoreResultHandler<rsImageIn, rsImageOut> cb)
    {
        cb(new smCallResponse<rsImageIn, rsImageOut>(new wsResultWS(wsResult.FATAL_ERROR), null, null));
    }


    /// <summary>
    /// Public calls keep their own cookies, apart from the back-end session.
    /// </summary>
    readonly CookieContainer cookies = new CookieContainer();

    JSONFetcherPublicAPI CreateFetcher(rsPublicRequest pIn, bool pPost)
    {
      // pPost picks a fetcher carrying DataToPost or one without post data; queries are always
      // added, headers only when the dictionary is non-null.
      JSONFetcherPublicAPI fetcher = pPost ? new JSONFetcherPublicAPI(pIn.Resource, pIn.DataToPost, cookies) : new JSONFetcherPublicAPI(pIn.Resource, cookies);
      fetcher.AddQuery(pIn.QueryDictionnary);
      if (pIn.Headers != null)
      {
        foreach (KeyValuePair<string, string> header in pIn.Headers) fetcher.AddHeader(header.Key, header.Value);
      }
      return fetcher;
    }

    public void rsDownloadWebPdf(ServiceContext context, rsDownloadWebPdfIn pIn, comcoreResultHandler<rsDownloadWebPdfIn, rsDownloadWebPdfOut> cb)
    {
      // A bare fetcher with no query or headers; the raw bytes are written to the store under
      // pIn.FileName before cb hears of success.
      new HTTPFetcher(pIn.Resource, cookies).FetchData((fetcher, code, text) =>
      {
        if (code == HTTPFetcher.SUCCESS) this.rsDownloadWebPdfWithSuccess(cb, pIn, pIn.FileName, fetcher.byteData);
        else this.rsDownloadWebPdfWithError(cb);
      });
    }

    public void rsFetchImage(ServiceContext context, rsImageIn pIn, comcoreResultHandler<rsImageIn, rsImageOut> cb)
    {
      new HTTPFetcher(pIn.Resource, cookies).FetchData((fetcher, code, text) =>
      {
        // Image bytes go to cb as they came, without being stored.
        if (code == HTTPFetcher.SUCCESS) this.rsFetchImageWithSuccess(cb, fetcher.byteData);
        else this.rsFetchImageWithError(cb);
      });
    }

    public void rsRoboSimulation(ServiceContext context, rsRoboSimulationIn pIn, comcoreResultHandler<rsRoboSimulationIn, rsRoboSimulationOut> cb)
    {
      // Built without post data; the JSON object reply is converted straight to the response type.
      this.CreateFetcher(pIn, false).FetchAsObject((fetcher, code, obj) =>
      {
        if (code == HTTPFetcher.SUCCESS) this.rsRoboSimulationWithSuccess(cb, obj.ToObject<RoboSimulationsResponse>());
        else this.rsRoboSimulationWithError(cb);
      });
    }

    public void rsRoboProfileSimulation(ServiceContext context, rsRoboProfileSimulationIn pIn, comcoreResultHandler<rsRoboProfileSimulationIn, rsRoboProfileSimulationOut> cb)
    {
      // Same flow as rsRoboSimulation, with the profile response type.
      this.CreateFetcher(pIn, false).FetchAsObject((fetcher, code, obj) =>
      {
        if (code == HTTPFetcher.SUCCESS) this.rsRoboProfileSimulationWithSuccess(cb, obj.ToObject<RoboProfileSimulationResponse>());
        else this.rsRoboProfileSimulationWithError(cb);
      });
    }

    /// <summary>
    /// The word book comes as a list of key and translation pairs.
    /// </summary>
    public void rsOnboardingWordBook(ServiceContext context, rsPublicRequest pIn, comcoreResultHandler<rsPublicRequest, rsOoWordBookOut> cb)
    {
      this.CreateFetcher(pIn, false).FetchAsArray((fetcher, code, array) =>
      {
        if (code != HTTPFetcher.SUCCESS)
        {
          // Failure here is always fatal; no business message is read.
          this.rsResponseWithError(cb);
          return;
        }
        Dictionary<string, string> translations = new Dictionary<string, string>();
        // The indexer lets a later entry with the same key replace an earlier one instead of
        // throwing.
        foreach (ooTranslation entry in array.ToObject<List<ooTranslation>>()) translations[entry.Key] = entry.Traduction;
        this.rsResponseWithSuccess(cb, new rsOoWordBookOut { Translations = translations });
      });
    }

    /// <summary>
    /// The reply is a list of E; a refused input (422) becomes a business error with the server's
    /// message.
    /// </summary>
    public void rsCallPublicAPI<T, U, E>(ServiceContext context, T pIn, comcoreResultHandler<T, U> cb, bool pPost)
      where T : rsPublicRequest
      where U : rsPublicResponse<E>, new()
    {
      this.CreateFetcher(pIn, pPost).Fetch((fetcher, code, text) =>
      {
        // The body is read as a JSON list of E and wrapped in a new U's Elements.
        if (code == HTTPFetcher.SUCCESS) this.rsResponseWithSuccess(cb, new U { Elements = JsonConvert.DeserializeObject<List<E>>(text) });
        else this.rsPublicError(cb, code, text);
      });
    }

    public void rsCallPublicAPI<T, U>(ServiceContext context, T pIn, comcoreResultHandler<T, U> cb, bool pPost)
      where T : rsPublicRequest
      where U : rsPublicResponse
    {
      this.CreateFetcher(pIn, pPost).Fetch((fetcher, code, text) =>
      {
        // Here the whole body is deserialized as the U itself.
        if (code == HTTPFetcher.SUCCESS) this.rsResponseWithSuccess(cb, JsonConvert.DeserializeObject<U>(text));
        else this.rsPublicError(cb, code, text);
      });
    }

    void rsPublicError<T, U>(comcoreResultHandler<T, U> cb, int pCode, string pText)
      where T : rsPublicRequest
      where U : rsPublicResponse
    {
      // An unprocessable-input body is read as rsPublicResponse and its Message used. A null body
      // or message becomes an empty string, which still gives a business error. Any other failing
      // code passes null and gives a fatal one.
      this.rsResponseWithError(cb, pCode == JSONFetcherPublicAPI.INPUT_UNPROCESSABLE ? JsonConvert.DeserializeObject<rsPublicResponse>(pText)?.Message ?? string.Empty : null);
    }

    protected void rsResponseWithError<T, U>(comcoreResultHandler<T, U> cb, string businessErrorMsg = null)
      where T : rsPublicRequest
      where U : rsPublicResponse
    {
      // Only null means fatal; an empty message still yields a KO business error.
      if (businessErrorMsg == null)
      {
        cb(new smCallResponse<T, U>(new wsResultWS(wsResult.FATAL_ERROR), null, null));
      }
      else
      {
        cb(new smCallResponse<T, U>(new wsBusinessError("KO", businessErrorMsg), null, null));
      }
    }

    protected void rsResponseWithSuccess<T, U>(comcoreResultHandler<T, U> cb, U pData)
      where T : rsPublicRequest
      where U : rsPublicResponse
    {
      // Success carries the output but no input.
      cb(new smCallResponse<T, U>(new wsResultWS(wsResult.OK_CODE), pData, null));
    }
  }
}
