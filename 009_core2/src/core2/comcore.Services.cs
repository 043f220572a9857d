using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using static core2.comcore;

namespace core2
{
    public interface ifwsResponseAnalyzer
    {
        void HandleResponse(smCallResponse pS);
    }

    public interface ifwsRequestAnalyzer
    {
        long GetLastInvocationTimestamp();
        void CallStarted(long ts);
        void CallEnded(long ts);
        void TimerEnabled(bool pTimerEnabled);
    }

    public interface ifServices
    {
    }

    public interface ifConcreteServices
    {
        void Call<T, V>(ServiceContext context, string pMethod, T pRequest, comcoreResultHandler<T, V> cb, bool pBackground) where T : wsRequest where V : wsResponse;
        bool AbortRequest();
        void ResetCookies();
        CookieContainer GetCookies();
        void SetCertificate(X509Certificate pC, int pProblemCode);
        void CalculateSecurityHeader(string pBody);
    }

    public interface ifPublicServices
    {
        void rsDownloadWebPdf(ServiceContext context, rsDownloadWebPdfIn pIn, comcoreResultHandler<rsDownloadWebPdfIn, rsDownloadWebPdfOut> cb);
        void rsFetchBranches(ServiceContext context, comcoreResultHandler<wsRequest, rsFetchBranchesOut> cb);
        void rsFetchSimulators(ServiceContext context, comcoreResultHandler<wsRequest, wsResponse> cb);
        void rsRoboSimulation(ServiceContext context, rsRoboSimulationIn pIn, comcoreResultHandler<rsRoboSimulationIn, rsRoboSimulationOut> cb);
        void rsRoboProfileSimulation(ServiceContext context, rsRoboProfileSimulationIn pIn, comcoreResultHandler<rsRoboProfileSimulationIn, rsRoboProfileSimulationOut> cb);
        void rsFetchImage(ServiceContext context, rsImageIn pIn, comcoreResultHandler<rsImageIn, rsImageOut> cb);
        void rsOnboardingWordBook(ServiceContext context, rsPublicRequest pIn, comcoreResultHandler<rsPublicRequest, core2.publicapi.rsOoWordBookOut> cb);
        void rsCallPublicAPI<T, U, E>(ServiceContext context, T pIn, comcoreResultHandler<T, U> cb, bool pPost) where T : rsPublicRequest where U : rsPublicResponse<E>, new();
        void rsCallPublicAPI<T, U>(ServiceContext context, T pIn, comcoreResultHandler<T, U> cb, bool pPost) where T : rsPublicRequest where U : rsPublicResponse;
    }

    /// <summary>
    /// Makes the back-end SOAP calls through the proxy: each call waits its turn in comcore's queue
    /// (background calls do not hold it), runs asynchronously, is reported to the request analyzer
    /// when it starts and ends, and its response goes to the response analyzer before the callback.
    /// The proxy is made at the first call, with the address and cookies held here.
    /// </summary>
    public class webservices : ifConcreteServices
    {
        static webservices()
        {
            ServicePointManager.CertificatePolicy = new CertPolicy();
        }

        /// <summary>
        /// The proxy with the app's headers, cookies and certificate report on each request.
        /// </summary>
        class Proxy : SAPROXY
        {
            readonly webservices owner;

            public Proxy(webservices pOwner)
            {
                this.owner = pOwner;
                this.Url = pOwner.Url;
                this.CookieContainer = pOwner.cookies;
            }

            public void Start(string pMethod, object[] pParameters, System.Threading.SendOrPostCallback pCallback, object pCall)
            {
                this.InvokeAsync(pMethod, pParameters, pCallback, pCall);
            }

            protected override WebRequest GetWebRequest(Uri uri)
            {
                WebRequest request = base.GetWebRequest(uri);
                request.Timeout = CONFIG.HTTPFETCHER_TIMEOUT;
                foreach (KeyValuePair<string, string> header in smobile.ApiUrls.GetHTTPClientHeaders())
                {
                    request.Headers[header.Key] = header.Value;
                }
                if (this.owner.certificate != null && this.owner.certificateProblem != 0)
                {
                    request.Headers[settings.CERT_RAWDATA_SEND_FILTER_KEY] = Convert.ToBase64String(this.owner.certificate.GetRawCertData());
                }
                this.owner.pendingRequest = request;
                return request;
            }
        }

        readonly ifwsRequestAnalyzer requestAnalyzer;
        readonly ifwsResponseAnalyzer responseAnalyzer;
        CookieContainer cookies = new CookieContainer();
        Proxy proxy;
        X509Certificate certificate;
        int certificateProblem;
        WebRequest pendingRequest;
        object pendingCall;

        public string Url;

        public webservices(ifwsRequestAnalyzer pRequestAnalyzer, ifwsResponseAnalyzer pResponseAnalyzer)
        {
            this.requestAnalyzer = pRequestAnalyzer;
            this.responseAnalyzer = pResponseAnalyzer;
        }

        public void Call<T, V>(ServiceContext context, string pMethod, T pRequest, comcoreResultHandler<T, V> cb, bool pBackground) where T : wsRequest where V : wsResponse
        {
            smobile.comcore.Enqueue(context, () => this.Start(pMethod, pRequest, cb), pBackground);
        }

        void Start<T, V>(string pMethod, T pRequest, comcoreResultHandler<T, V> cb) where T : wsRequest where V : wsResponse
        {
            object call = new object();
            this.pendingCall = call;
            this.requestAnalyzer?.CallStarted(Utilities2.GetUnixTimestamp());
            (this.proxy ?? (this.proxy = new Proxy(this))).Start(pMethod, new object[] { pRequest }, (arg) =>
            {
                if (this.pendingCall == call) this.pendingCall = null;
                this.requestAnalyzer?.CallEnded(Utilities2.GetUnixTimestamp());
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs)arg;
                smCallResponse<T, V> response;
                if (args.Cancelled) response = new smCallResponse<T, V>(WebExceptionStatus.RequestCanceled);
                else if (args.Error is WebException webError) response = new smCallResponse<T, V>(webError.Status);
                else if (args.Error != null) response = new smCallResponse<T, V>(args.Error);
                else response = new smCallResponse<T, V>((wsResponse)args.Results[0], pRequest);
                this.responseAnalyzer?.HandleResponse(response);
                cb(response);
            }, call);
        }

        public bool AbortRequest()
        {
            object call = this.pendingCall;
            if (call == null) return false;
            this.proxy.CancelAsync(call);
            return true;
        }

        public void ResetCookies()
        {
            this.cookies = new CookieContainer();
            if (this.proxy != null) this.proxy.CookieContainer = this.cookies;
        }

        public CookieContainer GetCookies()
        {
            return this.cookies;
        }

        public void SetCertificate(X509Certificate pC, int pProblemCode)
        {
            this.certificate = pC;
            this.certificateProblem = pProblemCode;
        }

        /// <summary>
        /// Signs the serialized body with the install's salted hash and puts it on the request that
        /// is being sent.
        /// </summary>
        public void CalculateSecurityHeader(string pBody)
        {
            this.pendingRequest.Headers[SECURITY_HEADER] = smobile.ApiUrls.ComputeSaltedHash(pBody);
        }

        const string SECURITY_HEADER = "SecurityHash";
    }
}
