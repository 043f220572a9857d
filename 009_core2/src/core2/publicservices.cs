namespace core2
{
  using System.IO.Compression;
  using System.Threading;

  using comcore;
  using global::smobile.graphics;
  using global::smobile.installation;
  using global::smobile.intents;
  using global::smobile.rs;
  using Android.OS;
  using global::smobile;
  using Android.Widget;
  using SQLite;
  using core2.publicapi;

  /// <summary>
  /// Public service entry points; every reply goes through the callback as an smCallResponse whose
  /// result code is OK_CODE, FATAL_ERROR or a business error.
  /// </summary>
  public class publicservices : ifPublicServices
  {
    protected void rsDownloadWebPdfWithError(comcoreResultHandler<rsDownloadWebPdfIn, rsDownloadWebPdfOut> cb)
    {
      cb(new smCallResponse<rsDownloadWebPdfIn, rsDownloadWebPdfOut>(new wsResultWS(wsResult.FATAL_ERROR), null, null));
    }

    /// <summary>
    /// The write result is not checked; only an empty resolved path turns the download into an
    /// error, so a failed write with a resolvable path still reports success.
    /// </summary>
    protected void rsDownloadWebPdfWithSuccess(comcoreResultHandler<rsDownloadWebPdfIn, rsDownloadWebPdfOut> cb, rsDownloadWebPdfIn pIn, string pFile, byte[] pData)
    {
      // Store file and resolve its path
      bool lWriteFileResult = smobile.AppFlags.WriteFileContents(pFile, pData);
      string lPath = smobile.AppFlags.GetPathForFilename(pFile);
      bool lHasPath = !string.IsNullOrEmpty(lPath);
      if (!lHasPath)
      {
        this.rsDownloadWebPdfWithError(cb);
        return;
      }
      // Success carries the file name and its full path, and echoes the request back, unlike the
      // other success helpers which pass null.
      cb(new smCallResponse<rsDownloadWebPdfIn, rsDownloadWebPdfOut>(new wsResultWS(wsResult.OK_CODE), new rsDownloadWebPdfOut(pFile, lPath), pIn));
    }

    public virtual void rsFetchBranches(ServiceContext context, comcoreResultHandler<wsRequest, rsFetchBranchesOut> cb)
    {
      Agencies lAgencies = new Agencies();
      // Fetching runs on a thread pool thread, so the callback is invoked off the UI thread and
      // must marshal any view work itself.
      ThreadPool.QueueUserWorkItem((o) =>
                                   {
                                     lAgencies.Fetch(cb);
                                   });
    }

    public virtual void rsFetchSimulators(ServiceContext context, comcoreResultHandler<wsRequest, wsResponse> cb)
    {
      // Same as branches: the callback fires on a background thread.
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
    /// A null message yields a generic FATAL_ERROR; any other string, even empty, yields a "KO"
    /// business error carrying that text.
    /// </summary>
    protected void rsResponseWithError<T, U>(comcoreResultHandler<T, U> cb, string businessErrorMsg = null)
      where T : rsPublicRequest
      where U : rsPublicResponse
    {
      if (businessErrorMsg == null)
      {
        cb(new smCallResponse<T, U>(new wsResultWS(wsResult.FATAL_ERROR), null, null));
      }
      else
      {
        cb(new smCallResponse<T, U>(new wsBusinessError("KO", businessErrorMsg), null, null));
      }
    }

    /// <summary>
    /// Success responses from the generic helper never echo the request.
    /// </summary>
    protected void rsResponseWithSuccess<T, U>(comcoreResultHandler<T, U> cb, U pData)
      where T : rsPublicRequest
      where U : rsPublicResponse
    {
      cb(new smCallResponse<T, U>(new wsResultWS(wsResult.OK_CODE), pData, null));
    }
  }
}
