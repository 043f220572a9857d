using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using core2;

namespace App.Tests.Host
{
    /// <summary>
    /// In place of the bank's web services: each call's request is kept, and answered at once with
    /// the response the test gives for its type, or left waiting when there is none.
    /// RunningApp.Start puts the app's own services back.
    /// </summary>
    sealed class BankServices : ifConcreteServices
    {
        readonly wsResponse[] responses;

        public readonly List<wsRequest> Requests = new List<wsRequest>();

        BankServices(wsResponse[] responses)
        {
            this.responses = responses;
        }

        public static BankServices Answer(params wsResponse[] responses)
        {
            var services = new BankServices(responses);
            var core = new comcore();
            typeof(comcore).GetField("concreteServices", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(core, services);
            core2.smobile.comcore = core;
            return services;
        }

        public void Call<T, V>(ServiceContext context, string pMethod, T pRequest, comcore.comcoreResultHandler<T, V> cb, bool pBackground) where T : wsRequest where V : wsResponse
        {
            Requests.Add(pRequest);
            foreach (wsResponse response in responses)
            {
                if (response is V)
                {
                    cb(new smCallResponse<T, V>(response, pRequest));
                }
            }
        }

        public bool AbortRequest() => false;

        public void ResetCookies() { }

        public CookieContainer GetCookies() => null;

        public void SetCertificate(X509Certificate pC, int pProblemCode) { }

        public void CalculateSecurityHeader(string pBody) { }
    }
}
