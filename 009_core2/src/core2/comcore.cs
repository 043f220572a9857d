/*
 * Puts the app's remote calls behind one object. Each ws method builds a typed request from its
 * arguments. It then hands that request to the webservices transport made in the constructor,
 * together with its own method name (read through reflection as the operation name), a typed
 * result callback and a trailing flag. The rs methods build URIs instead and go to a separate
 * publicservices object. The constructor gives the transport a request analyzer and this instance
 * as its response analyzer, so any response handed to that analyzer reaches HandleResponse, which
 * passes it to every registered analyzer in the order they were added. A ServiceCallQueue is
 * shared by Enqueue, ReleaseService and AbortRequest. Cookies are reset after logout and after a
 * failed session renewal, and the cache object is swapped for a new one on ClearCache or a
 * ResetEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.Net;

namespace core2
{

    /// <summary>
    /// The class implements ifwsResponseAnalyzer itself so it can sit between the transport and the
    /// list of analyzers. One instance is both the service facade callers use and the single
    /// response analyzer the webservices object receives.
    /// </summary>
    public class comcore : ifServices, ifwsResponseAnalyzer
    {
        
        #region NESTED TYPES

        public delegate void comcoreResultHandler(smCallResponse pS);
        /// <summary>
        /// Result callback typed by request and response. T must derive from wsRequest and V from
        /// wsResponse. Each ws and rs method fixes the pair to its own In/Out types, so the
        /// callback receives a typed smCallResponse.
        /// </summary>
        public delegate void comcoreResultHandler<T,V>(smCallResponse<T,V> pS)
        where T : wsRequest
        where V : wsResponse;

        #endregion

        #region PRIVATE / INTERNAL MEMBERS
        /// <summary>
        /// Queue of service calls. Enqueue adds to it, ReleaseService completes an entry, and
        /// AbortRequest reads its state, so all three act on this one object.
        /// </summary>
        ServiceCallQueue serviceQueue;
        /// <summary>
        /// Transport for every ws method, created once in the constructor and never reassigned in
        /// this class. Cookies, certificates and security headers set through the forwarding
        /// methods all land on this same object.
        /// </summary>
        ifConcreteServices concreteServices;
        /// <summary>
        /// Transport for the rs methods. Unlike concreteServices it is built without any request or
        /// response analyzer.
        /// </summary>
        ifPublicServices publicServices;
        /// <summary>
        /// Analyzers that HandleResponse calls, in list order. The list starts with one
        /// wsResponseAnalyzer and only grows, through AddResponseAnalyzer; nothing here removes
        /// entries.
        /// </summary>
        List<ifwsResponseAnalyzer> responseAnalyzers;
        /// <summary>
        /// The same instance is passed into the webservices constructor. As a result, TimerEnabled
        /// and the timestamp read by DidSessionReallyTimeOut act on the analyzer the transport
        /// actually uses.
        /// </summary>
        ifwsRequestAnalyzer requestAnalyzer;

        /// <summary>
        /// Builds the ws transport with the given analyzers. Url is assigned here from
        /// smobile.ApiUrls.GetWebServiceBaseUrl, so the base URL is read at construction time.
        /// </summary>
        ifConcreteServices CreateConcreteServices(ifwsRequestAnalyzer pRequestAnalyzer, ifwsResponseAnalyzer pResponseAnalyzer)
        {
            return new webservices(pRequestAnalyzer, pResponseAnalyzer) { Url = smobile.ApiUrls.GetWebServiceBaseUrl() };
        }

        /// <summary>
        /// Factory for the public-API transport, kept apart from the ws side so the two are created
        /// independently.
        /// </summary>
        ifPublicServices CreatePublicServices()
        {
            return new publicservices();
        }

        /// <summary>
        /// Public and mutable. ClearCache replaces the object rather than emptying it, so any code
        /// that kept a reference to the old cache still sees the old contents.
        /// </summary>
        public cache cache;

        /// <summary>
        /// Drops all cached data by assigning a fresh cache instance to the field.
        /// </summary>
        public void ClearCache() {
            this.cache = new cache();
        }

        public comcore()
        {
            // The queue is created first; no other step in the constructor reads it.
            this.serviceQueue = new ServiceCallQueue();
            // Seeds the fan-out list with the default analyzer. Analyzers added later are called
            // after it, in the order they were added.
            this.responseAnalyzers = new List<ifwsResponseAnalyzer> { new wsResponseAnalyzer() };
            // The request analyzer must exist before the next step, because the transport receives
            // it as a constructor argument.
            this.requestAnalyzer = new wsRequestAnalyzer();
            // Passes the still-constructing comcore as response analyzer. This works because
            // responseAnalyzers was filled above, so HandleResponse already has its default
            // analyzer if the transport reports a response.
            this.concreteServices = CreateConcreteServices(this.requestAnalyzer, this);
            // The public transport does not depend on the analyzers, so its position after the ws
            // transport is not significant.
            this.publicServices = CreatePublicServices();
            // The cache starts empty and is created last; nothing earlier in the constructor reads
            // it.
            this.cache = new cache();
        }

        /// <summary>
        /// A reset of the app's data drops what the cache holds.
        /// </summary>
        public void CatchEvent(Event pE)
        {
            // The is-test also matches subclasses of ResetEvent. Every other event type passes
            // through without effect.
            if (pE is ResetEvent) this.ClearCache();
        }

        #endregion

        #region ifService implementation
        /// <summary>
        /// Forwards the switch to the request analyzer shared with the transport, so the setting
        /// lands on the object the transport was built with.
        /// </summary>
        public void TimerEnabled(Boolean pTimerEnabled) {
            this.requestAnalyzer.TimerEnabled(pTimerEnabled);
        }

        /// <summary>
        /// Appends without checking for duplicates: adding the same analyzer twice makes
        /// HandleResponse call it twice per response. Avoid calling this from inside an analyzer's
        /// HandleResponse, because the foreach over the list would then see it change and
        /// List&lt;T&gt; throws InvalidOperationException.
        /// </summary>
        public void AddResponseAnalyzer(ifwsResponseAnalyzer pA) {
            responseAnalyzers.Add(pA);
        }

        /// <summary>
        /// Each analyzer receives the same response object in turn, starting with the default
        /// wsResponseAnalyzer. An exception thrown by one analyzer leaves the loop, so the
        /// analyzers after it are not called for that response.
        /// </summary>
        public void HandleResponse(smCallResponse pR) {
            foreach (ifwsResponseAnalyzer pAn in responseAnalyzers) { pAn.HandleResponse(pR); }
        }

        /// <summary>
        /// True once at least 290 units of the Utilities2.GetUnixTimestamp clock have passed since
        /// the request analyzer's last invocation timestamp. Example: last invocation 1000 and now
        /// 1290 gives 1290 &lt;= 1290, so true; now 1289 gives false.
        /// </summary>
        public bool DidSessionReallyTimeOut()
        {
            return (this.requestAnalyzer.GetLastInvocationTimestamp() + 290 <= Utilities2.GetUnixTimestamp());
        }


        /// <summary>
        /// When the queue reports its current call as completed, this returns false without
        /// touching the transport. Otherwise the result is whatever the transport's AbortRequest
        /// returns.
        /// </summary>
        public bool AbortRequest()
        {
            // The guard stops the transport from being asked to abort when the queue's current
            // call is already completed.
            if (!this.serviceQueue.IsCurrentCompleted()) return this.concreteServices.AbortRequest();
            return false;
        }

        /// <summary>
        /// Clears cookies on the shared transport on demand. The same reset also runs automatically
        /// after logout and after a renewal whose response is not ok.
        /// </summary>
        public void ResetCookies(){
          this.concreteServices.ResetCookies();
        }
        /// <summary>
        /// Returns whatever container the transport exposes; comcore keeps no cookie state of its
        /// own.
        /// </summary>
        public CookieContainer GetCookies(){
          return this.concreteServices.GetCookies();
        }

        /// <summary>
        /// Passes the certificate and problem code straight to the transport; comcore stores
        /// neither.
        /// </summary>
        public void SetCertificate(X509Certificate pC, int pProblemCode) { this.concreteServices.SetCertificate(pC, pProblemCode); }
        /// <summary>
        /// The security header is computed by the transport from the given body; nothing is kept
        /// here.
        /// </summary>
        public void CalculateSecurityHeader(String pBody) { this.concreteServices.CalculateSecurityHeader(pBody); }


        #endregion //IfService

        #region web services


        /// <summary>
        /// Callback wrapper used by wsRenewSession. A response that is not ok resets the
        /// transport's cookies before the caller's callback runs. The callback then receives the
        /// same response object whether the renewal succeeded or not.
        /// </summary>
        void HandleRenewSessionResponse(smCallResponse<wsRenewSessionIn, wsRenewSessionOut> pResponse, comcoreResultHandler<wsRenewSessionIn, wsRenewSessionOut> pCallback)
        {
            if (!pResponse.isOk())
            {
                this.concreteServices.ResetCookies();//since HandlePublicResponse is not called we must remove cookies here.. 
            }

            // The callback runs only after the cookie reset, so the caller already sees cleared
            // cookies when a renewal failed.
            pCallback(pResponse);
        }

        /// <summary>
        /// Callback wrapper used by wsLogout. Cookies are reset whatever the outcome, before the
        /// caller is told.
        /// </summary>
        void HandleLogoutResponse(smCallResponse<wsLogoutIn, wsLogoutOut> pResponse, comcoreResultHandler<wsLogoutIn, wsLogoutOut> pCb)
        {
            this.concreteServices.ResetCookies();
            // The caller receives a new smCallResponse constructed from the original, not the
            // original object itself.
            pCb(new smCallResponse<wsLogoutIn, wsLogoutOut>(pResponse));
        }

        /// <summary>
        /// Sets only withRealTimeBalances. The operation name sent is "wsFinSitDashboard", because
        /// MethodBase.GetCurrentMethod().Name returns this method's own name. Renaming any ws
        /// method in this class therefore changes the operation string it sends.
        /// </summary>
        public void wsFinSitDashboard(ServiceContext context, bool pUpdateTPPAccounts, comcoreResultHandler<wsFinSitDashboardIn, wsFinSitDashboardOut> cb)
        {
            var _request = new wsFinSitDashboardIn { withRealTimeBalances = pUpdateTPPAccounts };
            // Trailing flag false, the value most calls in this class pass.
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The product id and the new alias go in one request; neither value is checked before
        /// sending.
        /// </summary>
        public void wsChangeProductAlias(ServiceContext context, ID pProductID, string pProductAlias, comcoreResultHandler<wsChangeProductAliasIn, wsChangeProductAliasOut> cb)
        {
            wsChangeProductAliasIn _request = new wsChangeProductAliasIn() { productToUpdate = pProductID, productAlias = pProductAlias };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Sends a bare wsRequest with no fields, so the callback's request type is the base class
        /// rather than a dedicated In type.
        /// </summary>
        public void wsGetAllRecurrentPayments(ServiceContext context, comcoreResultHandler<wsRequest, wsGetAllRecurrentPaymentsOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsRequest(), cb, false);
        }

        /// <summary>
        /// Page number and folder pass through unchecked; a negative or zero page is sent as given.
        /// </summary>
        public void wsMails(ServiceContext context, int pPage, ID pFolder, comcoreResultHandler<wsMailsIn, wsMailsOut> cb)
        {
            wsMailsIn _request = new wsMailsIn() { page = pPage, folder = pFolder };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The accounts array is sent as given; null or empty arrays are not filtered here.
        /// </summary>
        public void wsMailsAndDocumentCategories(ServiceContext context, ID[] pAccounts, ID pFolder, int pPage, comcoreResultHandler<wsMailsAndDocumentCategoriesIn, wsMailsAndDocumentCategoriesOut> cb)
        {
            var _request = new wsMailsAndDocumentCategoriesIn() { page = pPage, folder = pFolder, accounts = pAccounts };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Both dates are nullable and sent as they are, so a missing bound travels as null.
        /// </summary>
        public void wsGetDocumentCategories(ServiceContext context, ID[] pAccounts, DateTime? pStartDate, DateTime? pEndDate, comcoreResultHandler<wsGetDocumentCategoriesIn, wsGetDocumentCategoriesOut> cb)
        {
            var _request = new wsGetDocumentCategoriesIn() { accounts = pAccounts, startDate = pStartDate, endDate = pEndDate };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Combines paging, folder, accounts and the two nullable dates in one request. Like the
        /// neighbouring calls, nothing here validates them against each other.
        /// </summary>
        public void wsGetEDocuments(ServiceContext context, ID[] pAccounts, ID pFolder, int pPage, DateTime? pStartDate, DateTime? pEndDate, comcoreResultHandler<wsGetEDocumentsIn, wsGetEDocumentsOut> cb)
        {
            var _request = new wsGetEDocumentsIn() { page = pPage, folder = pFolder, accounts = pAccounts, startDate = pStartDate, endDate = pEndDate };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Convenience overload that fills year and month from SessionState.SessionClock and
        /// delegates to the overload below. Example: a session clock in March sends that clock's
        /// year with month 3.
        /// </summary>
        public void wsTransactionHistory(ServiceContext context, ID pID, comcoreResultHandler<wsTransactionHistoryIn, wsTransactionHistoryOut> cb)
        {
            // Reads SessionClock at call time, so two calls on either side of a month change ask
            // for different months.
            this.wsTransactionHistory(context, pID, SessionState.SessionClock.Year, SessionState.SessionClock.Month, cb);
        }

        /// <summary>
        /// Both overloads end here, so the operation name sent is "wsTransactionHistory" in either
        /// case. Month is passed without any 1-12 range check.
        /// </summary>
        public void wsTransactionHistory(ServiceContext context, ID pID, int pYear, int pMonth, comcoreResultHandler<wsTransactionHistoryIn, wsTransactionHistoryOut> cb)
        {
            wsTransactionHistoryIn _request = new wsTransactionHistoryIn() { id = pID, year = pYear, month = pMonth };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Only the security account id goes into the request, and the call passes false as the
        /// trailing flag.
        /// </summary>
        public void wsGetPortfolio(ServiceContext context, ID pID, comcoreResultHandler<wsGetPortfolioIn, wsGetPortfolioOut> cb, bool isRefresh)
        {
            wsGetPortfolioIn _request = new wsGetPortfolioIn() { securityAccountID = pID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Wraps the ISIN string in an ID carrying the same fixed type code as the store variant.
        /// It then delegates to wsGetSecurityDetail, so the operation name sent is
        /// "wsGetSecurityDetail", not this method's name.
        /// </summary>
        public void wsGetSecurityDetailFromPortfolio(ServiceContext context, String pISIN, String pCodeTelvevel, DateTime pLastPointDate, String pDepositPlaceCode, ID pLastExchange, ID pSelectedExchange, String pExchangeType, comcoreResultHandler<wsGetSecurityDetailIn, wsGetSecurityDetailOut> cb)
        {
            
            var _request = new wsGetSecurityDetailIn()
            {
                isin = new ID()
                {
                    key = pISIN,
                    type = 151
                },
                lastReceivedDate = pLastPointDate,
                codeTelvevel = pCodeTelvevel,
                depositPlaceCode = pDepositPlaceCode,
                lastExchange = pLastExchange,
                selectedExchange = pSelectedExchange,
                exchangeType = pExchangeType
            };

            // Delegating rather than calling the transport directly is what makes the operation
            // name come from wsGetSecurityDetail.
            this.wsGetSecurityDetail(context, _request, cb);
        }

        /// <summary>
        /// Retrieves the security details from the security store specifically
        /// </summary>
        public void wsGetSecurityDetailFromStore(ServiceContext context, String pISIN, String pCodeTelvevel, DateTime pLastPointDate, ID pSelectedExchange, String pExchangeType, comcoreResultHandler<wsGetSecurityDetailIn, wsGetSecurityDetailOut> cb)
        {
            
            // Builds the same request as the portfolio variant, except that depositPlaceCode and
            // lastExchange are forced to null. It also goes through wsGetSecurityDetail and that
            // method's operation name.
            var _request = new wsGetSecurityDetailIn()
            {
                isin = new ID()
                {
                    key = pISIN,
                    type = 151
                },
                lastReceivedDate = pLastPointDate,
                codeTelvevel = pCodeTelvevel,
                depositPlaceCode = null,
                lastExchange = null,
                selectedExchange = pSelectedExchange,
                exchangeType = pExchangeType
            };

            this.wsGetSecurityDetail(context, _request, cb);
        }

        /// <summary>
        /// Common exit for both security-detail builders and for callers holding a prepared
        /// request. pInput is forwarded unchanged.
        /// </summary>
        public void wsGetSecurityDetail(ServiceContext context, wsGetSecurityDetailIn pInput, comcoreResultHandler<wsGetSecurityDetailIn, wsGetSecurityDetailOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, pInput, cb, false);
        }

        /// <summary>
        /// One mail id in, one request out.
        /// </summary>
        public void wsGetMail(ServiceContext context, ID pID, comcoreResultHandler<wsGetMailIn, wsGetMailOut> cb)
        {
            wsGetMailIn _request = new wsGetMailIn() { id = pID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Same single-id pattern as wsGetMail, with its own request type and operation name.
        /// </summary>
        public void wsGetPdfEmailWithAttachments(ServiceContext context, ID pID, comcoreResultHandler<wsGetPDFEmailWithAttachmentsIn, wsGetPDFEmailWithAttachmentsOut> cb)
        {
            wsGetPDFEmailWithAttachmentsIn _request = new wsGetPDFEmailWithAttachmentsIn() { id = pID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Several mails can be deleted in one call; the whole id array is sent as given.
        /// </summary>
        public void wsDeleteMail(ServiceContext context, ID[] pIDs, comcoreResultHandler<wsDeleteMailIn, wsDeleteMailOut> cb)
        {
            wsDeleteMailIn _request = new wsDeleteMailIn() { ids = pIDs };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pIsDocument defaults to false, so isDocument is false unless the caller passes true.
        /// </summary>
        public void wsMarkMailRead(ServiceContext context, ID[] pIDs, comcoreResultHandler<wsMarkMailReadIn, wsMarkMailReadOut> cb, bool pIsDocument = false)
        {
            wsMarkMailReadIn _request = new wsMarkMailReadIn() { ids = pIDs, isDocument = pIsDocument };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The request has no fields; only the operation name and the callback's type pair set it
        /// apart from its neighbours.
        /// </summary>
        public void wsGetMailObject(ServiceContext context, comcoreResultHandler<wsGetMailObjectIn, wsGetMailObjectOut> cb)
        {
            wsGetMailObjectIn _request = new wsGetMailObjectIn();
            concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pOptionaTransactionReference may be null and is copied into
        /// transactionInformationRequest as it is.
        /// </summary>
        public void wsSendMail(ServiceContext context, String pSubject, MailObjectCategory pSubjectCategory, String pBody, TransactionInformationRequest pOptionaTransactionReference, comcoreResultHandler<wsSendMailIn, wsSendMailOut> cb)
        {
            wsSendMailIn _request = new wsSendMailIn()
            {
                subject = pSubject,
                subjectCategory = pSubjectCategory,
                body = pBody,
                transactionInformationRequest = pOptionaTransactionReference
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// numberAttach is taken straight from pNumberAttach; it is not checked against the length
        /// of either array.
        /// </summary>
        public void wsSendMailWithAttach(ServiceContext context, String pSubject, MailObjectCategory pSubjectCategory, String pBody, Int32 pNumberAttach, String[] pFileNameAttach, Document[] pAttachments, comcoreResultHandler<wsSendMailWithAttachIn, wsSendMailWithAttachOut> cb)
        {
            // Stays null unless attachments exist. With null or empty pAttachments, fileNameAttach
            // is sent as null even when names were passed.
            string[] _fileNames = null;

            // Sanitising runs only when there is at least one attachment.
            if ((pAttachments != null && pAttachments.Length != 0)) {
                // Rewrites each attachment's fileName through KeepWhitelisted with
                // settings.WHITELIST_FILENAMES. ToList is there only to reach List.ForEach.
                pAttachments.ToList().ForEach((document) => document.fileName = Utilities2.KeepWhitelisted(document.fileName, settings.WHITELIST_FILENAMES));
                // pFileNameAttach must be non-null whenever attachments exist, because ToList is
                // called on it. Null entries stay null and every other name goes through the same
                // whitelist, so positions stay aligned with the input array.
                _fileNames = pFileNameAttach.ToList().Select((pFileName) => pFileName == null ? null : Utilities2.KeepWhitelisted(pFileName, settings.WHITELIST_FILENAMES)).ToArray();
            }

            wsSendMailWithAttachIn _request = new wsSendMailWithAttachIn()
            {
                subject = pSubject,
                subjectCategory = pSubjectCategory,
                body = pBody,
                numberAttach = pNumberAttach,
                fileNameAttach = _fileNames,
                attachments = pAttachments
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Changes the caller's payment data and document before building the request, so the
        /// caller sees those changes after the call.
        /// </summary>
        public void wsHandlePayment(ServiceContext context, PaymentData pPD, Document pDoc, Boolean pVerifyMode, String pDortelioContextID, comcoreResultHandler<wsHandlePaymentIn, wsHandlePaymentOut> cb)
        {
            // Logging runs first, on the payment data as the caller passed it. Next,
            // executionImmediate is recomputed: it is true only when the calendar day of
            // executionDate equals SessionState.SessionDate. Example: an executionDate at 14:00
            // has a midnight Date value, which matches when SessionDate holds that same midnight;
            // any other day gives false.
            AppEventTracker.LogPaymentEvents(pPD, pVerifyMode);
            // Prevent sending strangely malicious xml by cleaning input
            pPD.executionImmediate = pPD.executionDate.Date == SessionState.SessionDate;
            // A null document is allowed and skipped; otherwise its fileName is replaced by the
            // whitelisted form before the request is built.
            if (pDoc != null) pDoc.fileName = Utilities2.KeepWhitelisted(pDoc.fileName, settings.WHITELIST_FILENAMES);

            // The same pPD instance, now carrying the recomputed executionImmediate, is placed in
            // the request together with the verify flag and context id.
            wsHandlePaymentIn _request = new wsHandlePaymentIn()
            {
                verifyOnly = pVerifyMode,
                paimentData = pPD,
                dortelioContextID = pDortelioContextID,
                attachDocument = pDoc
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// In this method the callback comes before the debit account and the mode, unlike most
        /// methods in this class.
        /// </summary>
        public void wsGetDestinationAccounts(ServiceContext context, comcoreResultHandler<wsGetDestinationAccountsIn, wsGetDestinationAccountsOut> cb, ID pChosenDebitAccount, DestinationAccountModeEnum mode)
        {
            var _request = new wsGetDestinationAccountsIn() { debitAccount = pChosenDebitAccount, destinationAccountMode = mode };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request body; only the operation name and type pair set it apart.
        /// </summary>
        public void wsGetBeneficiaries(ServiceContext context, comcoreResultHandler<wsGetBeneficiariesIn, wsGetBeneficiariesOut> cb)
        {
            wsGetBeneficiariesIn _request = new wsGetBeneficiariesIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The beneficiary object goes into the request as given; this method neither copies nor
        /// validates it.
        /// </summary>
        public void wsSaveBeneficiary(ServiceContext context, Beneficiary pBeneficiary, comcoreResultHandler<wsSaveBeneficiaryIn, wsSaveBeneficiaryOut> cb)
        {
            var _request = new wsSaveBeneficiaryIn() { beneficiary = pBeneficiary };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Only the beneficiary id is sent.
        /// </summary>
        public void wsRemoveBeneficiary(ServiceContext context, ID pBeneficiaryId, comcoreResultHandler<wsRemoveBeneficiaryIn, wsRemoveBeneficiaryOut> cb)
        {
            var _request = new wsRemoveBeneficiaryIn() { beneficiaryId = pBeneficiaryId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        /// <summary>
        /// Only the IBAN string is sent; its format is not checked before the call.
        /// </summary>
        public void wsCheckCodeBic(ServiceContext context, String pIBAN, comcoreResultHandler<wsCheckCodeBicIn, wsCheckCodeBicOut> cb)
        {
            var _request = new wsCheckCodeBicIn() { iban = pIBAN };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }


        /// <summary>
        /// Logs a search action only when pQuery is non-null, and then reads pQuery.accountID,
        /// which must not be null. A null pQuery is still forwarded to the transport, just without
        /// the log entry.
        /// </summary>
        public void wsTransactionHistorySearch(ServiceContext context, wsTransactionHistorySearchIn pQuery, comcoreResultHandler<wsTransactionHistorySearchIn, wsTransactionHistorySearchOut> cb)
        {
            if (pQuery != null) { smobile.NavigationDispatcher.LogAction(ActionEvent.searchAccountHistory, Account.TypeToTechCategory(pQuery.accountID.getType())); }

            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, pQuery, cb, false);
        }

        /// <summary>
        /// Field-less request; the call is identified by its operation name alone.
        /// </summary>
        public void wsAuthFinalizeUpgrade(ServiceContext context, comcoreResultHandler<wsAuthFinalizeUpgradeIn, wsAuthFinalizeUpgradeOut> cb)
        {
            wsAuthFinalizeUpgradeIn _request = new wsAuthFinalizeUpgradeIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The mobile id goes into the mid field.
        /// </summary>
        public void wsRemovePIN(ServiceContext context, ID pMobileID, comcoreResultHandler<wsRemovePINIn, wsRemovePINOut> cb)
        {
            var _request = new wsRemovePINIn() { mid = pMobileID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Single-id request; the movement id is sent unchanged.
        /// </summary>
        public void wsCancelFutureMovement(ServiceContext context, ID pMovementID, comcoreResultHandler<wsCancelFutureMovementIn, wsCancelFutureMovementOut> cb)
        {
            var _request = new wsCancelFutureMovementIn() { movementID = pMovementID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Only the account id is set.
        /// </summary>
        public void wsFutureMovements(ServiceContext context, ID pAccountID, comcoreResultHandler<wsFutureMovementsIn, wsFutureMovementsOut> cb)
        {
            var _request = new wsFutureMovementsIn() { accountID = pAccountID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The mode enum is the only field. As in wsGetDestinationAccounts, the callback precedes
        /// it in the parameter list.
        /// </summary>
        public void wsGetDebitAccounts(ServiceContext context, comcoreResultHandler<wsGetDebitAccountsIn, wsGetDebitAccountsOut> cb, DebitAccountModeEnum mode)
        {
            var _request = new wsGetDebitAccountsIn() { debitAccountMode = mode };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request that follows the default pattern.
        /// </summary>
        public void wsVPOGetAccountsForCcEd(ServiceContext context, comcoreResultHandler<wsVPOGetAccountsForCcEdIn, wsVPOGetAccountsForCcEdOut> cb)
        {
            var _request = new wsVPOGetAccountsForCcEdIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Only the PDF id is set; in this request type the property is named ID.
        /// </summary>
        public void wsGetPDF(ServiceContext context, ID pPDFID, comcoreResultHandler<wsGetPDFIn, wsGetPDFOut> cb)
        {
            var _request = new wsGetPDFIn() { ID = pPDFID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Single-id request using the upper-case ID property.
        /// </summary>
        public void wsGetAccountInformation(ServiceContext context, ID pID, comcoreResultHandler<wsGetAccountInformationIn, wsGetAccountInformationOut> cb)
        {
            var _request = new wsGetAccountInformationIn() { ID = pID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// cardNumber is filled with the whole ID object, not with its key.
        /// </summary>
        public void wsGetCreditCardInformation(ServiceContext context, ID pCardAccountID, comcoreResultHandler<wsGetCreditCardInformationIn, wsGetCreditCardInformationOut> cb)
        {
            var _request = new wsGetCreditCardInformationIn() { cardNumber = pCardAccountID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pEndDate may be null; the limit, card id and DPP flag go into the request unchanged.
        /// </summary>
        public void wsHandleCreditCardLimit(ServiceContext context, ID pCardId, Amount pLimit, DateTime? pEndDate, bool pIsDPPAccepted,  comcoreResultHandler<wsHandleCreditCardLimitIn, wsHandleCreditCardLimitOut> cb)
        {
            var _request = new wsHandleCreditCardLimitIn() { cardId = pCardId, limit = pLimit, endDate = pEndDate, isDPPAccepted = pIsDPPAccepted };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Reads pAccoundID.key, so the ID must not be null. luConditionGeneral is always sent as
        /// true.
        /// </summary>
        public void wsDigicashInscription(ServiceContext context, ID pAccoundID, comcoreResultHandler<wsDigicashInscriptionIn, wsDigicashInscriptionOut> cb)
        {
            var _request = new wsDigicashInscriptionIn()
            {
                iban = pAccoundID.key,
                luConditionGeneral = true
            }; 
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        public void wsDigicashGetAccounts(ServiceContext context, comcoreResultHandler<wsDigicashGetAccountsIn, wsDigicashGetAccountsOut> cb)
        {
            var _request = new wsDigicashGetAccountsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Fields are set one by one rather than with an initializer, with the same effect. pPIN
        /// goes into pinX as given; this class does no transformation of it.
        /// </summary>
        public void wsVerifyPIN(ServiceContext context, String pPIN, String pMID, comcoreResultHandler<wsVerifyPINIn, wsVerifyPINOut> cb)
        {
            wsVerifyPINIn _request = new wsVerifyPINIn();
            _request.pinX = pPIN;
            _request.mid = pMID;
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request; the challenge comes back in the typed response.
        /// </summary>
        public void wsGetPINChallenge(ServiceContext context, comcoreResultHandler<wsGetPINChallengeIn, wsGetPINChallengeOut> cb)
        {
            var _request = new wsGetPINChallengeIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Like wsGetAllRecurrentPayments, this sends a bare wsRequest.
        /// </summary>
        public void wsGetLimits(ServiceContext context, comcoreResultHandler<wsRequest, wsGetLimitsOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsRequest(), cb, false);
        }

        /// <summary>
        /// The request is constructed inline, with no fields set.
        /// </summary>
        public void wsSecuritiesFinancialInstrumentsOverview(ServiceContext context, comcoreResultHandler<wsSecuritiesFinancialInstrumentsOverviewIn, wsSecuritiesFinancialInstrumentsOverviewOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsSecuritiesFinancialInstrumentsOverviewIn(), cb, false);
        }

        /// <summary>
        /// Same inline pattern as the overview call, with its own operation name.
        /// </summary>
        public void wsSecuritiesFinancialInstrumentsComplete(ServiceContext context, comcoreResultHandler<wsSecuritiesFinancialInstrumentsCompleteIn, wsSecuritiesFinancialInstrumentsCompleteOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsSecuritiesFinancialInstrumentsCompleteIn(), cb, false);
        }

        /// <summary>
        /// Year and month are passed without range checks.
        /// </summary>
        public void wsSecuritiesGetOrderBook(ServiceContext context, int pYear, int pMonth, comcoreResultHandler<wsSecuritiesGetOrderBookIn, wsSecuritiesGetOrderBookOut> cb)
        {
            wsSecuritiesGetOrderBookIn _request = new wsSecuritiesGetOrderBookIn()
            {
                year = pYear,
                month = pMonth
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Only the order id is sent.
        /// </summary>
        public void wsSecuritiesCancelOrderBook(ServiceContext context, ID pOrderID, comcoreResultHandler<wsSecuritiesCancelOrderBookIn, wsSecuritiesCancelOrderBookOut> cb)
        {
            var _request = new wsSecuritiesCancelOrderBookIn() { orderId = pOrderID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        
        /// <summary>
        /// Three overloads share this operation name and request type. This one leaves both filters
        /// unset.
        /// </summary>
        public void wsSecuritiesGetSecurities(ServiceContext context, ID pID, bool pShouldRequestSiblings, comcoreResultHandler<wsSecuritiesGetSecuritiesIn, wsSecuritiesGetSecuritiesOut> cb)
        {
            var _request = new wsSecuritiesGetSecuritiesIn() 
            {
                id = pID,
                withSiblings = pShouldRequestSiblings
            };
            
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        
        /// <summary>
        /// Fund variant: sets fundFilter and leaves bondFilter unset.
        /// </summary>
        public void wsSecuritiesGetSecurities(ServiceContext context, ID pID, FundFilter pFilter, bool pShouldRequestSiblings, comcoreResultHandler<wsSecuritiesGetSecuritiesIn, wsSecuritiesGetSecuritiesOut> cb)
        {
            var _request = new wsSecuritiesGetSecuritiesIn() 
            {
                id = pID,
                fundFilter = pFilter,
                withSiblings = pShouldRequestSiblings
            };
            
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        } 
        
        /// <summary>
        /// Bond variant: sets bondFilter and leaves fundFilter unset. Overload resolution on the
        /// filter's static type chooses between the two.
        /// </summary>
        public void wsSecuritiesGetSecurities(ServiceContext context, ID pID, BondFilter pFilter, bool pShouldRequestSiblings, comcoreResultHandler<wsSecuritiesGetSecuritiesIn, wsSecuritiesGetSecuritiesOut> cb)
        {
            var _request = new wsSecuritiesGetSecuritiesIn() 
            {
                id = pID,
                bondFilter = pFilter,
                withSiblings = pShouldRequestSiblings
            };
            
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        } 
        
        /// <summary>
        /// A category enum and a free-text query; an empty query is sent as is.
        /// </summary>
        public void wsSecuritiesSearchSecurities(ServiceContext context, SecuritiesTypeEnum pCategoryType, String pQuery, comcoreResultHandler<wsSecuritiesSearchSecuritiesIn, wsSecuritiesSearchSecuritiesOut> cb){
            var _request = new wsSecuritiesSearchSecuritiesIn() 
            {
                securityType = pCategoryType,
                searchString = pQuery
            };
            
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pOriginPortfolio is sent whether or not pIsSell is true; nothing clears it for buys.
        /// </summary>
        public void wsSecuritiesOrderAccounts(ServiceContext context, bool shouldEvaluatePortfolios, bool pIsSell, ID pOriginPortfolio, comcoreResultHandler<wsSecuritiesOrderAccountsIn, wsSecuritiesOrderAccountsOut> cb ){
            var _request = new wsSecuritiesOrderAccountsIn() 
            { 
                withPortfolioEvaluations = shouldEvaluatePortfolios,
                isSell = pIsSell,
                sellOriginPortfolio = pOriginPortfolio
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The security id goes straight into the request.
        /// </summary>
        public void wsSecuritiesGetSecurityFromIsin(ServiceContext context, ID securityId, comcoreResultHandler<wsSecuritiesGetSecurityFromIsinIn, wsSecuritiesGetSecurityFromIsinOut> cb )
        {
            var _request = new wsSecuritiesGetSecurityFromIsinIn() { securityId = securityId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Changes pInput.operationType in place before sending, so pInput must not be null and the
        /// caller's object keeps the new value.
        /// </summary>
        public void wsSecuritiesHandleSecurity(ServiceContext context, wsSecuritiesHandleSecurityIn pInput, bool pVerifyMode, comcoreResultHandler<wsSecuritiesHandleSecurityIn, wsSecuritiesHandleSecurityOut> cb)
        {
            // A buy-type value becomes CHECK_BUY in verify mode or BUY otherwise.
            if (pInput.operationType.IsBuy()) pInput.operationType = pVerifyMode ? SecurityOperationTypeEnum.CHECK_BUY : SecurityOperationTypeEnum.BUY;
            // This check runs after the buy check and sees the value it wrote. A sell-type value
            // becomes CHECK_SELL or SELL; a type that is neither buy nor sell is left unchanged.
            if (pInput.operationType.IsSell()) pInput.operationType = pVerifyMode ? SecurityOperationTypeEnum.CHECK_SELL : SecurityOperationTypeEnum.SELL;

            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, pInput, cb, false);
        }

        /// <summary>
        /// Empty request that reads the current configuration.
        /// </summary>
        public void wsGetPushConfiguration(ServiceContext context, comcoreResultHandler<wsGetPushConfigurationIn, wsGetPushConfigurationOut> cb)
        {
            var _request = new wsGetPushConfigurationIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Passes true as the trailing flag, unlike the false most calls here use.
        /// </summary>
        public void wsSetPushConfiguration(ServiceContext context, PushParameter[] pPushParameters, comcoreResultHandler<wsSetPushConfigurationIn, wsSetPushConfigurationOut> cb)
        {
            var _request = new wsSetPushConfigurationIn() { newConfiguration = pPushParameters };
          this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, true);
        }

        /// <summary>
        /// Also passes true as the trailing flag; the identifier is the only field.
        /// </summary>
        public void wsHandleElecDocuments(ServiceContext context, ID pIdentifier, comcoreResultHandler<wsHandleElecDocumentsIn, wsHandleElecDocumentsOut> cb)
        {
            var _request = new wsHandleElecDocumentsIn() { identifier = pIdentifier };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, true);
        }

        /// <summary>
        /// Empty request with false, the opposite flag to wsHandleElecDocuments.
        /// </summary>
        public void wsGetElecDocuments(ServiceContext context, comcoreResultHandler<wsGetElecDocumentsIn, wsGetElecDocumentsOut> cb)
        {
            var _request = new wsGetElecDocumentsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The push id string goes into pushId.
        /// </summary>
        public void wsGetIdentifierFromPushId(ServiceContext context, String pId, comcoreResultHandler<wsGetIdentifierFromPushIdIn, wsGetIdentifierFromPushIdOut> cb)
        {
            var _request = new wsGetIdentifierFromPushIdIn() { pushId = pId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The robo account id is the only field.
        /// </summary>
        public void wsGetRoboDetail(ServiceContext context, ID pID, comcoreResultHandler<wsGetRoboDetailIn, wsGetRoboDetailOut> cb)
        {
            var _request = new wsGetRoboDetailIn() { roboAccountId = pID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// isVerifyOnly mirrors pVerifyMode, so one builder serves both the check and the real call
        /// under the same operation name.
        /// </summary>
        public void wsHandleRoboPayment(ServiceContext context, RoboPaymentData pPaymentData, bool pVerifyMode,
            comcoreResultHandler<wsHandleRoboPaymentIn, wsHandleRoboPaymentOut> cb)
        {
            var _request = new wsHandleRoboPaymentIn() { paymentData = pPaymentData, isVerifyOnly = pVerifyMode };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pIsUpdate travels inside the request; new and updated subscriptions use the same
        /// operation name.
        /// </summary>
        public void wsHandleRoboSubscription(ServiceContext context, Amount pInitialCapital, Orpe pOrpe, bool pIsUpdate,
            comcoreResultHandler<wsHandleRoboSubscriptionIn, wsHandleRoboSubscriptionOut> cb)
        {
            var _request = new wsHandleRoboSubscriptionIn()
            {
                initialCapital = pInitialCapital,
                orpe = pOrpe,
                isUpdate = pIsUpdate
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsResetCreationPhase(ServiceContext context, comcoreResultHandler<wsResetCreationPhaseIn, wsResetCreationPhaseOut> cb)
        {
            var _request = new wsResetCreationPhaseIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// codeIdePortefeuille receives the portfolio ID.
        /// </summary>
        public void wsGetMifidQuestionnaire(ServiceContext context, ID pPortfolioId, comcoreResultHandler<wsGetMifidQuestionnaireIn, wsGetMifidQuestionnaireOut> cb)
        {
            var _request = new wsGetMifidQuestionnaireIn()
            {
                codeIdePortefeuille = pPortfolioId
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The trailing flag comes from the caller's background argument rather than a constant, so
        /// the caller decides it per call.
        /// </summary>
        public void wsUpdateMifidQuestionnaire(ServiceContext context, MifidQuestionnaireResponse pResponsesObjInv, MifidQuestionnaireResponse pResponsesSitFin,
            MifidQuestionnaireResponse pResponsesConn, MifidQuestionnaireHandleEnum pHandleType,  string pIbanRobo, bool background, comcoreResultHandler<wsUpdateMifidQuestionnaireIn, wsUpdateMifidQuestionnaireOut> cb)
        {
            wsUpdateMifidQuestionnaireIn _request = new wsUpdateMifidQuestionnaireIn()
            {
                responsesOBJINV = pResponsesObjInv, //objectives and investment profile
                responsesSITFIN = pResponsesSitFin, //Financial situation
                responsesCONN = pResponsesConn, // knowledge and experience
                handleType = pHandleType,
                ibanRobo = pIbanRobo
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, background);
        }

        /// <summary>
        /// Request built inline with no fields.
        /// </summary>
        public void wsGetRoboInvestProfile(ServiceContext context, comcoreResultHandler<wsGetRoboInvestProfileIn, wsGetRoboInvestProfileOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsGetRoboInvestProfileIn(), cb, false);
        }

        /// <summary>
        /// isSignatureProcess is always true from this method.
        /// </summary>
        public void wsGetRoboConvention(ServiceContext context, comcoreResultHandler<wsGetRoboConventionIn, wsGetRoboConventionOut> cb)
        {
            var _request = new wsGetRoboConventionIn() { isSignatureProcess = true };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Both the PDF id and the robo IBAN are ID objects.
        /// </summary>
        public void wsGetPDFRobo(ServiceContext context, ID pPdfID, ID pIbanRobo, comcoreResultHandler<wsGetPDFRoboIn, wsGetPDFRoboOut> cb)
        {
            var _request = new wsGetPDFRoboIn() { ID = pPdfID, ibanRobo = pIbanRobo };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// roboAccount goes into ibanRobo, together with the chosen handle type.
        /// </summary>
        public void wsHandleRoboLifecycle(ServiceContext context, ID roboAccount, RoboHandleTypeEnum pHandleType, comcoreResultHandler<wsHandleRoboLifecycleIn, wsHandleRoboLifecycleOut> cb)
        {
            wsHandleRoboLifecycleIn _request = new wsHandleRoboLifecycleIn()
            {
                ibanRobo = roboAccount,
                handleType = pHandleType
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPFMGetDashboard(ServiceContext context, comcoreResultHandler<wsPFMGetDashboardIn, wsPFMGetDashboardOut> cb)
        {
            var _request = new wsPFMGetDashboardIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

 
        /// <summary>
        /// One of the few PFM calls here that passes true as the trailing flag.
        /// </summary>
        public void wsPFMGetGoalsForAccount(ServiceContext context, ID pAccountID, comcoreResultHandler<wsPFMGetGoalsForAccountIn, wsPFMGetGoalsForAccountOut> cb)
        {
            wsPFMGetGoalsForAccountIn _request = new wsPFMGetGoalsForAccountIn()
            {
                accountId = pAccountID
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, true);
        }

        /// <summary>
        /// Empty request with false.
        /// </summary>
        public void wsPFMGetDebitAndSavingGoalAccounts(ServiceContext context, comcoreResultHandler<wsPFMGetDebitAndSavingGoalAccountsIn, wsPFMGetDebitAndSavingGoalAccountsOut> cb)
        {
            var _request = new wsPFMGetDebitAndSavingGoalAccountsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPFMGetCurrentChargesInfo(ServiceContext context, comcoreResultHandler<wsPFMGetCurrentChargesInfoIn, wsPFMGetCurrentChargesInfoOut> cb)
        {
            var _request = new wsPFMGetCurrentChargesInfoIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request that lists goals; the single-goal call below adds an id.
        /// </summary>
        public void wsPFMGetSavingGoals(ServiceContext context, comcoreResultHandler<wsPFMGetSavingGoalsIn, wsPFMGetSavingGoalsOut> cb)
        {
            var _request = new wsPFMGetSavingGoalsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The goal id is the only field.
        /// </summary>
        public void wsPFMGetSavingGoal(ServiceContext context, ID pID, comcoreResultHandler<wsPFMGetSavingGoalIn, wsPFMGetSavingGoalOut> cb)
        {
            var _request = new wsPFMGetSavingGoalIn() { id = pID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// optIn maps to isOptInAccepted.
        /// </summary>
        public void wsPFMSetOptInStatus(ServiceContext context, bool optIn, comcoreResultHandler<wsPFMSetOptInStatusIn, wsPFMSetOptInStatusOut> cb)
        {
            var _request = new wsPFMSetOptInStatusIn() { isOptInAccepted = optIn };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPFMGetProducts(ServiceContext context, comcoreResultHandler<wsPFMGetProductsIn, wsPFMGetProductsOut> cb)
        {
            var _request = new wsPFMGetProductsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The accounts array is sent as given.
        /// </summary>
        public void wsPFMUpdateAccountStatus(ServiceContext context, PFMAccountToUpdate[] accounts, comcoreResultHandler<wsPFMUpdateAccountStatusIn, wsPFMUpdateAccountStatusOut> cb)
        {
            var _request = new wsPFMUpdateAccountStatusIn() { accountsToUpdate = accounts };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Target amount as a double and a target date; no rounding happens here.
        /// </summary>
        public void wsPFMComputeSimulation(ServiceContext context, double pFinalAmount, DateTime pFinalDate, comcoreResultHandler<wsPFMComputeSimulationIn, wsPFMComputeSimulationOut> cb)
        {
            var _request = new wsPFMComputeSimulationIn()
            {
                finalAmount = pFinalAmount,
                finalDate = pFinalDate
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The goal and the action enum travel together, so one operation name covers all actions.
        /// </summary>
        public void wsPFMHandleSavingGoal(ServiceContext context, PFMSavingGoal pSavingGoal, SavingGoalActionEnum action, comcoreResultHandler<wsPFMHandleSavingGoalIn, wsPFMHandleSavingGoalOut> cb)
        {
            var _request = new wsPFMHandleSavingGoalIn()
            {
                savingGoal = pSavingGoal,
                savingGoalAction = action
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The months array goes into monthsToLoad; the request is built inline in the call.
        /// </summary>
        public void wsPFMGetIncomesAndExpenses(ServiceContext context, DateTime[] date, comcoreResultHandler<wsPFMGetIncomesAndExpensesIn, wsPFMGetIncomesAndExpensesOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsPFMGetIncomesAndExpensesIn { monthsToLoad = date }, cb, false);
        }

        /// <summary>
        /// The whole DateTime goes into yearMonth; this method does not truncate it to a month.
        /// </summary>
        public void wsPFMGetIncomesAndExpensesCategories(ServiceContext context, DateTime date, comcoreResultHandler<wsPFMGetIncomesAndExpensesCategoriesIn, wsPFMGetIncomesAndExpensesCategoriesOut> cb)
        {
            var _request = new wsPFMGetIncomesAndExpensesCategoriesIn()
            {
                yearMonth = date
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The filter object is sent unchanged.
        /// </summary>
        public void wsPFMGetIncomesAndExpensesComparison(ServiceContext context, PFMComparisonFilter filter, comcoreResultHandler<wsPFMGetIncomesAndExpensesComparisonIn, wsPFMGetIncomesAndExpensesComparisonOut> cb)
        {
            var _request = new wsPFMGetIncomesAndExpensesComparisonIn()
            {
                pfmComparisonFilter = filter
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Inline empty request.
        /// </summary>
        public void wsPFMGetProjectLibraryImages(ServiceContext context, comcoreResultHandler<wsPFMGetProjectLibraryImagesIn, wsPFMGetProjectLibraryImagesOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsPFMGetProjectLibraryImagesIn(), cb, false);
        }

        /// <summary>
        /// The assignment array is sent as given.
        /// </summary>
        public void wsPFMAssignNewGoal(ServiceContext context, PFMNewGoalAmountData[] pAssignmentData, comcoreResultHandler<wsPFMAssignNewGoalIn, wsPFMAssignNewGoalOut> cb)
        {
            var _request = new wsPFMAssignNewGoalIn()
            {
                assignmentData = pAssignmentData
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pIsVerify maps to isVerifyOnly, following the same pattern as the robo payment call.
        /// </summary>
        public void wsPFMHandleSavingGoalTransaction(ServiceContext context, PFMSavingGoalPaymentData pAssignmentData, bool pIsVerify, comcoreResultHandler<wsPFMHandleSavingGoalTransactionIn, wsPFMHandleSavingGoalTransactionOut> cb)
        {
            var _request = new wsPFMHandleSavingGoalTransactionIn()
            {
                paymentData = pAssignmentData,
                isVerifyOnly = pIsVerify
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Transaction id and new category are sent together.
        /// </summary>
        public void wsPFMUpdateCategoryForTransaction(ServiceContext context, ID pTransactionID, PFMCategoryEnum pNewCategory, comcoreResultHandler<wsPFMUpdateCategoryForTransactionIn, wsPFMUpdateCategoryForTransactionOut> cb)
        {
            var _request = new wsPFMUpdateCategoryForTransactionIn()
            {
                transactionID = pTransactionID,
                newCategory = pNewCategory
            };

            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pIsExcluded is sent for the given transaction.
        /// </summary>
        public void wsPFMHandleExclusionForTransaction(ServiceContext context, ID pTransactionID, bool pIsExcluded, comcoreResultHandler<wsPFMHandleExclusionForTransactionIn, wsPFMHandleExclusionForTransactionOut> cb)
        {
            var _request = new wsPFMHandleExclusionForTransactionIn()
            {
                transactionID = pTransactionID,
                isExcluded = pIsExcluded
            };

            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        /// <summary>
        /// When both values are given, codeTELVEVEL wins because it is checked second. When both are
        /// null or empty, an empty code is sent with the ISIN type. Example: isin "X", codeTELVEVEL
        /// "" gives ("X", ISIN); isin "X", codeTELVEVEL "Y" gives ("Y", CODE_TELVEVEL).
        /// </summary>
        public void wsGetPDFCostAndCharges(ServiceContext context, string isin, string codeTELVEVEL, comcoreResultHandler<wsGetPDFCostAndChargesIn, wsGetPDFCostAndChargesOut> cb)
        {
            var valCode = string.Empty;
            var type = TypeValeurEnum.TYPE_VALEUR_ISIN;

            // The ISIN branch runs first. It does not change type, which already defaults to ISIN,
            // but it sets valCode.
            if (!string.IsNullOrEmpty(isin))
            {
                valCode = isin;
                type = TypeValeurEnum.TYPE_VALEUR_ISIN;
            }
            // This branch runs last, so it overwrites anything the ISIN branch set.
            if (!string.IsNullOrEmpty(codeTELVEVEL))
            {
                valCode = codeTELVEVEL;
                type = TypeValeurEnum.TYPE_VALEUR_CODE_TELVEVEL;
            }
            
            // codeValeur and typeValeur always come from the same branch, so the code and its type
            // stay matched.
            var _request = new wsGetPDFCostAndChargesIn
            {
                codeValeur = valCode,
                typeValeur = type
            };

            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// loadMultipleMonths is sent alongside the months array; nothing here checks that the two
        /// agree.
        /// </summary>
        public void wsPFMGetIncomesAndExpensesTransactions(ServiceContext context, DateTime[] dateTime, PFMCategoryEnum[] pCategoryList, bool pLoadMultipleMonths, comcoreResultHandler<wsPFMGetIncomesAndExpensesTransactionsIn, wsPFMGetIncomesAndExpensesTransactionsOut> cb)
        {
            var _request = new wsPFMGetIncomesAndExpensesTransactionsIn()
            {
                months = dateTime, categoryList = pCategoryList, loadMultipleMonths = pLoadMultipleMonths
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The PDF id goes into pdfIdExecutionCount.
        /// </summary>
        public void wsGetPDFExecutionCount(ServiceContext context, ID pPdfID, comcoreResultHandler<wsGetPDFExecutionCountIn, wsGetPDFExecutionCountOut> cb)
        {
            var _request = new wsGetPDFExecutionCountIn()
            {
                pdfIdExecutionCount = pPdfID
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsCDUDashBoard(ServiceContext context, comcoreResultHandler<wsCDUDashBoardIn, wsCDUDashBoardOut> cb)
        {
            var _request = new wsCDUDashBoardIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsCDUGetContactData(ServiceContext context, comcoreResultHandler<wsCDUGetContactDataIn, wsCDUGetContactDataOut> cb)
        {
            var _request = new wsCDUGetContactDataIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsGetCountriesPhoneCode(ServiceContext context, comcoreResultHandler<wsGetCountriesPhoneCodeIn, wsGetCountriesPhoneCodeOut> cb)
        {
            var _request = new wsGetCountriesPhoneCodeIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsCDUGetProfessionnalData(ServiceContext context, comcoreResultHandler<wsCDUGetProfessionnalDataIn, wsCDUGetProfessionnalDataOut> cb)
        {
            var _request = new wsCDUGetProfessionnalDataIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsCDUGetCountryList(ServiceContext context, comcoreResultHandler<wsCDUGetCountryListIn, wsCDUGetCountryListOut> cb)
        {
            var _request = new wsCDUGetCountryListIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Operation type and contact data are sent together; one method serves every operation
        /// type.
        /// </summary>
        public void wsCDUSaveContactData(ServiceContext context, CDUTypeOperationEnum operation, CDUContactData data, comcoreResultHandler<wsCDUSaveContactDataIn, wsCDUSaveContactDataOut> cb)
        {
            var _request = new wsCDUSaveContactDataIn
            {
                typeOperation = operation,
                contactData = data
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request under the operation name "wsCDUGetProfData".
        /// </summary>
        public void wsCDUGetProfData(ServiceContext context, comcoreResultHandler<wsCDUGetProDataIn, wsCDUGetProDataOut> cb)
        {
            var _request = new wsCDUGetProDataIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Same operation-plus-data shape as the contact call.
        /// </summary>
        public void wsCDUSaveProfessionnalData(ServiceContext context, CDUTypeOperationEnum operation, CDUProfessionalData data, comcoreResultHandler<wsCDUSaveProfessionnalDataIn, wsCDUSaveProfessionnalDataOut> cb)
        {
            var _request = new wsCDUSaveProfessionnalDataIn
            {
                typeOperation = operation,
                professionalData = data 
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Reading the profile picture passes true as the trailing flag.
        /// </summary>
        public void wsCDUGetProfilePicture(ServiceContext context, comcoreResultHandler<wsCDUGetProfilePictureIn, wsCDUGetProfilePictureOut> cb)
        {
            wsCDUGetProfilePictureIn _request = new wsCDUGetProfilePictureIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, true);
        }

        /// <summary>
        /// The picture bytes go into the request as given; no size check happens here.
        /// </summary>
        public void wsCDUSaveProfilePicture(ServiceContext context, CDUTypeOperationEnum pType, byte[] pPicture, comcoreResultHandler<wsCDUSaveProfilePictureIn, wsCDUSaveProfilePictureOut> cb)
        {
            var _request = new wsCDUSaveProfilePictureIn
            {
                typeOperation = pType,
                picture = pPicture
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsCDUDeleteProfilPicture(ServiceContext context, comcoreResultHandler<wsCDUDeleteProfilPictureIn, wsCDUDeleteProfilPictureOut> cb)
        {
            var _request = new wsCDUDeleteProfilPictureIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Operation type and tax data travel together.
        /// </summary>
        public void wsCDUSaveTaxData(ServiceContext context, CDUTypeOperationEnum operation, CDUTaxData taxData, comcoreResultHandler<wsCDUSaveTaxDataIn, wsCDUSaveTaxDataOut> cb)
        {
            var _request = new wsCDUSaveTaxDataIn
            {
                typeOperation = operation,
                tax = taxData
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The tax country id string goes into cduTaxCountryId.
        /// </summary>
        public void wsCDUGetTaxData(ServiceContext context, string taxCountryId, comcoreResultHandler<wsCDUGetTaxDataIn, wsCDUGetTaxDataOut> cb)
        {
            var _request = new wsCDUGetTaxDataIn
            {
                cduTaxCountryId = taxCountryId
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsCDUGetAddressData(ServiceContext context, comcoreResultHandler<wsCDUGetAddressDataIn, wsCDUGetAddressDataOut> cb)
        {
            var _request = new wsCDUGetAddressDataIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// A null document is allowed; a present one has its fileName whitelisted in place before
        /// the request is built.
        /// </summary>
        public void wsCDUSaveAddressData(ServiceContext context, CDUTypeOperationEnum operation, CDUAddressData address, CDUImpactedAccount[] impactedAccounts, Document document, DateTime certificateDateDelivery, comcoreResultHandler<wsCDUSaveAddressDataIn, wsCDUSaveAddressDataOut> cb)
        {
            if (document != null) document.fileName = Utilities2.KeepWhitelisted(document.fileName, settings.WHITELIST_FILENAMES);

            wsCDUSaveAddressDataIn _request = new wsCDUSaveAddressDataIn
            {
                typeOperation = operation,
                AddressData = address,
                impactedAccounts = impactedAccounts,
                docToUpload = document,
                documentDeliveryDate = certificateDateDelivery
            };
            // The trailing flag is true only for VALIDATINGSOLICITATION; every other operation
            // type passes false.
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, operation == CDUTypeOperationEnum.VALIDATINGSOLICITATION);
        }

        /// <summary>
        /// The zip code is sent as a string, unvalidated.
        /// </summary>
        public void wsCDUGetCityStreetList(ServiceContext context, string pZipcode, comcoreResultHandler<wsCDUGetCityStreetListIn, wsCDUGetCityStreetListOut> cb)
        {
            var _request = new wsCDUGetCityStreetListIn
            {
                ZipCode = pZipcode
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsCDUSaveRevue(ServiceContext context, comcoreResultHandler<wsCDUSaveRevueIn, wsCDUSaveRevueOut> cb)
        {
            var _request = new wsCDUSaveRevueIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// All five search values pass through unchanged.
        /// </summary>
        public void wsCDUProfessionalDataSearch(ServiceContext context, Boolean isFemale, string pQuery, string pStatusKey, string pOccupationKey, CDUTypeProfessionalListEnum pSearchType, comcoreResultHandler<wsCDUProfessionalDataSearchIn, wsCDUProfessionalDataSearchOut> cb)
        {
            var _request = new wsCDUProfessionalDataSearchIn()
            {
                isFemale = isFemale,
                query = pQuery,
                statusKey = pStatusKey,
                occupationKey = pOccupationKey,
                typeList = pSearchType
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsGetGDPRConsentData(ServiceContext context, comcoreResultHandler<wsGetGDPRConsentDataIn, wsGetGDPRConsentDataOut> cb)
        {
            var _request = new wsGetGDPRConsentDataIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The update type and the activate flag are sent together.
        /// </summary>
        public void wsSetGDPRConsentData(ServiceContext context, GDPRConsentDataTypeEnum updateType, bool activate, comcoreResultHandler<wsSetGDPRConsentDataIn, wsSetGDPRConsentDataOut> cb)
        {
            var _request = new wsSetGDPRConsentDataIn()
            {
                UpdateType = updateType,
                Activate = activate
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPLIncomesExpenses(ServiceContext context, comcoreResultHandler<wsPLIncomesExpensesIn, wsPLIncomesExpensesOut> cb)
        {
            var _request = new wsPLIncomesExpensesIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The refresh type is the only field.
        /// </summary>
        public void wsPLRequestOverview(ServiceContext context, PLRequestOverviewRefreshEnum refreshType, comcoreResultHandler<wsPLRequestOverviewIn, wsPLRequestOverviewOut> cb)
        {
            var _request = new wsPLRequestOverviewIn() { refreshType = refreshType };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The incomes/expenses object is sent as given.
        /// </summary>
        public void wsPLSaveIncomesExpenses(ServiceContext context, IncomesExpenses pIncomesExpenses, comcoreResultHandler<wsPLSaveIncomesExpensesIn, wsPLSaveIncomesExpensesOut> cb)
        {
            var _request = new wsPLSaveIncomesExpensesIn()
            {
                incomesExpenses = pIncomesExpenses
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPLStartApplication(ServiceContext context, comcoreResultHandler<wsPLStartApplicationIn, wsPLStartApplicationOut> cb)
        {
            var _request = new wsPLStartApplicationIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The step enum goes into actualLoanStep.
        /// </summary>
        public void wsPLResetStep(ServiceContext context, PersonalLoanStepEnum step, comcoreResultHandler<wsPLResetStepIn, wsPLResetStepOut> cb)
        {
            var _request = new wsPLResetStepIn() { actualLoanStep = step };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// confirmation is always true; every other field comes straight from the arguments.
        /// </summary>
        public void wsPLCreateLoanRecord(ServiceContext context, bool subscribeInsurance, MaritalStatusEnum maritalStatus, int children, bool isPropertyOwner, CoBorrower coBorrower, comcoreResultHandler<wsPLCreateLoanRecordIn, wsPLCreateLoanRecordOut> cb)
        {
            var _request = new wsPLCreateLoanRecordIn
                               {
                                   confirmation = true,
                                   subscribeInsurance = subscribeInsurance,
                                   children = children,
                                   maritalStatus = maritalStatus,
                                   hasProperty = isPropertyOwner,
                                   coBorrower = coBorrower
                               };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The iban string goes into selectedAccount, and the DateTime named periodicity goes into
        /// firstMaturity.
        /// </summary>
        public void wsPLSaveLoanRecord(ServiceContext context, string iban, DateTime periodicity, comcoreResultHandler<wsPLSaveLoanRecordIn, wsPLSaveLoanRecordOut> cb)
        {
            var _request = new wsPLSaveLoanRecordIn
            {
                selectedAccount = iban,
                firstMaturity = periodicity
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPLGetLoanRecord(ServiceContext context, comcoreResultHandler<wsPLGetLoanRecordIn, wsPLGetLoanRecordOut> cb)
        {
            var _request = new wsPLGetLoanRecordIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPLGetLoanSignature(ServiceContext context, comcoreResultHandler<wsPLGetLoanSignatureIn, wsPLGetLoanSignatureOut> cb)
        {
            var _request = new wsPLGetLoanSignatureIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The contact preference goes into contactType.
        /// </summary>
        public void wsPLSaveContactPreference(ServiceContext context, PersonalLoanContactEnum pFavoriteContact, comcoreResultHandler<wsPLSaveContactPreferenceIn, wsPLSaveContactPreferenceOut> cb)
        {
            var _request = new wsPLSaveContactPreferenceIn()
            {
                contactType = pFavoriteContact
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPLGetLoanSimulationData(ServiceContext context, comcoreResultHandler<wsPLGetLoanSimulationDataIn, wsPLGetLoanSimulationDataOut> cb)
        {
            var _request = new wsPLGetLoanSimulationDataIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pMonthlyRate is a double and lands in monthlyAmount; the amount and duration are ints.
        /// </summary>
        public void wsPLSaveLoanSimulation(ServiceContext context, PersonalLoanCategoryEnum pLoanDestination, int pLoanAmount, int pDuration, double pMonthlyRate,
                                           comcoreResultHandler<wsPLSaveLoanSimulationIn, wsPLSaveLoanSimulationOut> cb)
        {
            var _request = new wsPLSaveLoanSimulationIn()
            {
                duration = pDuration,
                loanAmount = pLoanAmount,
                loanDestination = pLoanDestination,
                monthlyAmount = pMonthlyRate
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPLLiquidation(ServiceContext context, comcoreResultHandler<wsPLLiquidationIn, wsPLLiquidationOut> cb)
        {
            var _request = new wsPLLiquidationIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsOBGetConsentAuthorisations(ServiceContext context, comcoreResultHandler<wsOBGetConsentAuthorisationsIn, wsOBGetConsentAuthorisationsOut> cb)
        {
            var _request = new wsOBGetConsentAuthorisationsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        /// <summary>
        /// The identifier goes into id.
        /// </summary>
        public void wsOBGetConsentAuthorisationDetails(ServiceContext context, ID pIdentifier, comcoreResultHandler<wsOBGetConsentAuthorisationDetailsIn, wsOBGetConsentAuthorisationDetailsOut> cb)
        {
            var _request = new wsOBGetConsentAuthorisationDetailsIn { id = pIdentifier };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Two overloads share this operation name. This one leaves productId unset; the next sets
        /// it.
        /// </summary>
        public void wsOBHandleConsentAuthorisation(ServiceContext context, ID pIdentifier, ConsentAuthorisationAction pAction, comcoreResultHandler<wsOBHandleConsentAuthorisationIn, wsOBHandleConsentAuthorisationOut> cb)
        {
            var _request = new wsOBHandleConsentAuthorisationIn()
            {
                action = pAction,
                id = pIdentifier
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Same as the overload above, plus productId.
        /// </summary>
        public void wsOBHandleConsentAuthorisation(ServiceContext context, ID pIdentifier, string pProductId,  ConsentAuthorisationAction pAction, comcoreResultHandler<wsOBHandleConsentAuthorisationIn, wsOBHandleConsentAuthorisationOut> cb)
        {
            var _request = new wsOBHandleConsentAuthorisationIn()
            {
                action = pAction,
                id = pIdentifier,
                productId = pProductId
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// All four values pass through untouched; pPSUTokenNOK goes into psuJWTNOK.
        /// </summary>
        public void wsOBGetConsentRequest(ServiceContext context, OpenBankPageTypeEnum pPage, string scope, string consentId, string pPSUTokenNOK, comcoreResultHandler<wsOBGetConsentRequestIn, wsOBGetConsentRequestOut> cb)
        {
            var _request = new wsOBGetConsentRequestIn { scope = scope, consentId = consentId, pageType = pPage , psuJWTNOK = pPSUTokenNOK};
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        /// <summary>
        /// The selected product ids are sent as given.
        /// </summary>
        public void wsOBHandleProductsForConsent(ServiceContext context, ID[] selectedProducts, comcoreResultHandler<wsOBHandleProductsForConsentIn, wsOBHandleProductsForConsentOut> cb) 
        {
            wsOBHandleProductsForConsentIn _request = new wsOBHandleProductsForConsentIn { idsOfSelectedProducts = selectedProducts };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        
        }

        /// <summary>
        /// Fixed parts of the request are operation INS, operationType CTREXE and isWarningAllowed
        /// false.
        /// </summary>
        public void wsOBHandlePayment(ServiceContext context,bool pIsSpecificRequest, string pPaymentId, Account pAccount, string pPSUTokenNOK,
            comcoreResultHandler<wsOBHandlePaymentIn, wsOBHandlePaymentOut> cb)
        {
            var _request = new wsOBHandlePaymentIn
            {
                paymentId = pPaymentId,
                operation = OBPaymentActionEnum.INS,
                account = pIsSpecificRequest ? null : pAccount,
                isWarningAllowed = false,
                operationType = PaymentFunctionTypeEnum.CTREXE,
                psuJWTNOK = pPSUTokenNOK
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The payment id string is the only field.
        /// </summary>
        public void wsOBGetSinglePayment(ServiceContext context, string paymentId, comcoreResultHandler<wsOBGetSinglePaymentIn, wsOBGetSinglePaymentOut> cb)
        {
            var _request = new wsOBGetSinglePaymentIn { paymentId = paymentId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Same shape as the single-payment call, with its own request type.
        /// </summary>
        public void wsOBGetRecurringPayment(ServiceContext context, string paymentId, comcoreResultHandler<wsOBGetRecurringPaymentIn, wsOBGetRecurringPaymentOut> cb)
        {
            var _request = new wsOBGetRecurringPaymentIn { paymentId = paymentId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// codBic receives the BIC; the accounts array is sent as given.
        /// </summary>
        public void wsTPPCreateConsent(ServiceContext context, string pCodeBIC, ConsentActionEnum pAction, OpenBankProduct[] pAccounts, comcoreResultHandler<wsTPPCreateConsentIn, wsTPPCreateConsentOut> cb)
        {
            var _request = new wsTPPCreateConsentIn()
            {
                codBic = pCodeBIC,
                action = pAction,
                accounts = pAccounts
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// code and state pass through unchanged, the same pair wsTPPHandlePaymentRedirect sends.
        /// </summary>
        public void wsTPPGetEligibleAccounts(ServiceContext context, string pCode, string pState, comcoreResultHandler<wsTPPGetEligibleAccountsIn, wsTPPGetEligibleAccountsOut> cb)
        {
            var _request = new wsTPPGetEligibleAccountsIn()
            {
                code = pCode,
                state = pState
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Same code/state pair as eligible accounts, under its own operation name.
        /// </summary>
        public void wsTPPHandlePaymentRedirect(ServiceContext context, string pCode, string pState, comcoreResultHandler<wsTPPHandlePaymentRedirectIn, wsTPPHandlePaymentRedirectOut> cb)
        {
            var _request = new wsTPPHandlePaymentRedirectIn()
                               {
                                   code = pCode,
                                   state = pState,
                               };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The consent id goes into id.
        /// </summary>
        public void wsTPPReNewConsent(ServiceContext context, ID pConsentID, comcoreResultHandler<wsTPPReNewConsentIn, wsTPPReNewConsentOut> cb)
        {
            var _request = new wsTPPReNewConsentIn()
            {
                id = pConsentID
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Same single-id shape as renewal.
        /// </summary>
        public void wsTPPDeleteConsent(ServiceContext context, ID pConsentID, comcoreResultHandler<wsTPPDeleteConsentIn, wsTPPDeleteConsentOut> cb)
        {
            var _request = new wsTPPDeleteConsentIn()
            {
                id = pConsentID
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Adds the context id to the code/state pair.
        /// </summary>
        public void wsTPPConsentRedirect(ServiceContext context, string pCode, string pState, string pDortelioContextID, comcoreResultHandler<wsTPPConsentRedirectIn, wsTPPConsentRedirectOut> cb)
        {
            var _request = new wsTPPConsentRedirectIn()
            {
                code = pCode,
                state = pState,
                dortelioContextID = pDortelioContextID
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pAccountID defaults to null, leaving accountId null. The call passes true as the
        /// trailing flag.
        /// </summary>
        public void wsGetCreditCardsForParameters(ServiceContext context, comcoreResultHandler<wsGetCreditCardsForParametersIn, wsGetCreditCardsForParametersOut> cb, ID pAccountID = null)
        {
            var _request = new wsGetCreditCardsForParametersIn { accountId = pAccountID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, true);
        }

        /// <summary>
        /// Also passes true.
        /// </summary>
        public void wsGetCreditCardsPaymentParams(ServiceContext context, string creditCardIban, comcoreResultHandler<wsGetCreditCardsPaymentParamsIn, wsGetCreditCardsPaymentParamsOut> cb)
        {
            var _request = new wsGetCreditCardsPaymentParamsIn() { creditCardIban = creditCardIban };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, true);
        }

        /// <summary>
        /// Passes true like the other payment-parameter calls; all four values go in unchanged.
        /// </summary>
        public void wsSaveCreditCardsPaymentParams(ServiceContext context, PaymentParameter[] paymentParams, string creditCardIban, CreditCard3DS cCard3DS , bool isTokenChanged,
                                                   comcoreResultHandler<wsSaveCreditCardsPaymentParamsIn, wsSaveCreditCardsPaymentParamsOut> cb)
        {
            var _request = new wsSaveCreditCardsPaymentParamsIn
                               {
                                   paymentParams = paymentParams,
                                   creditCardIban = creditCardIban,
                                   creditCard3DS = cCard3DS, 
                                   isTokenChanged = isTokenChanged
                               };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, true);
        }

        /// <summary>
        /// The card id is the only field.
        /// </summary>
        public void wsGetCardHolderAddress(ServiceContext context, ID creditCardID, comcoreResultHandler<wsGetCardHolderAddressIn, wsGetCardHolderAddressOut> cb)
        {
            var _request = new wsGetCardHolderAddressIn() { cardId = creditCardID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Reads creditCardID.key, so creditCardID must not be null.
        /// </summary>
        public void wsCardPinChange(ServiceContext context, ID creditCardID, comcoreResultHandler<wsCardPinChangeIn, wsCardPinChangeOut> cb)
        {
            // isAdressConfirmed is always true from this method.
            var _request = new wsCardPinChangeIn()
                               {
                                   isAdressConfirmed = true,
                                   cardForPinChange = new CardForPinChange
                                                          {
                                                              idCard = creditCardID.key
                                                          }
                               };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The card IBAN string goes into creditCardIban.
        /// </summary>
        public void wsGetCreditCardsStatus(ServiceContext context, string cardIban, comcoreResultHandler<wsGetCreditCardsStatusIn, wsGetCreditCardsStatusOut> cb)
        {
            var _request = new wsGetCreditCardsStatusIn() { creditCardIban = cardIban};
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        /// <summary>
        /// The block state and the card IBAN travel together.
        /// </summary>
        public void wsSaveCreditCardStatus(ServiceContext context, bool isBlocked, string creditCardIban, comcoreResultHandler<wsSaveCreditCardStatusIn, wsSaveCreditCardStatusOut> cb)
        {
            var _request = new wsSaveCreditCardStatusIn() {isBlocked = isBlocked, creditCardIban = creditCardIban};
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        /// <summary>
        /// The wallet cards array is sent as given.
        /// </summary>
        public void wsGetApplePayEligibleCard(ServiceContext context, WalletCard[] walletCards, comcoreResultHandler<wsGetApplePayEligibleCardIn, wsGetApplePayEligibleCardOut> cb)
        {
            var _request = new wsGetApplePayEligibleCardIn() { cardsInWallet = walletCards};
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The certificates, the nonce and its signature go into the request unchanged.
        /// </summary>
        public void wsGetApplePayCardPayLoad(ServiceContext context, string[] certificates, string nonce, string nonceSignature, string cardIban,
                                             comcoreResultHandler<wsGetApplePayCardPayLoadIn, wsGetApplePayCardPayLoadOut> cb)
        {
            var _request = new wsGetApplePayCardPayLoadIn()
                               {
                                   certificates = certificates,
                                   nonce = nonce,
                                   nonceSignature = nonceSignature,
                                   cardIban = cardIban
                               };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// mId maps to internalDeviceId and passId to tokenReferenceId; the argument order differs
        /// from the order of the fields.
        /// </summary>
        public void wsSaveApplePayCardTokenLink(ServiceContext context, String mId, string passId, string cardIban, ApplePayCardStatusEnum status, bool isAppleWatch, string linkedDeviceId,
                                                comcoreResultHandler<wsSaveApplePayCardTokenLinkIn, wsSaveApplePayCardTokenLinkOut> cb)
        {
            var _request = new wsSaveApplePayCardTokenLinkIn()
                               {
                                   tokenReferenceId = passId,
                                   internalDeviceId = mId,
                                   status = status,
                                   cardIban = cardIban,
                                   isAppleWatch = isAppleWatch,
                                   linkedDeviceId = linkedDeviceId
                               };
            
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The card IBAN is the only field.
        /// </summary>
        public void wsGetCreditCardToken(ServiceContext context, string cardIban, comcoreResultHandler<wsGetCreditCardTokenIn, wsGetCreditCardTokenOut> cb)
        {
            var _request = new wsGetCreditCardTokenIn()
                               {
                                   cardIban = cardIban
                               };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The news id goes into NewsId.
        /// </summary>
        public void wsGetNewsDetail(ServiceContext context, ID pNewsID, comcoreResultHandler<wsGetNewsDetailIn, wsGetNewsDetailOut> cb)
        {
            var request = new wsGetNewsDetailIn { NewsId = pNewsID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, request, cb, false);
        }

        /// <summary>
        /// The index and the archives flag map to NewsIndex and WithArchiv.
        /// </summary>
        public void wsGetNews(ServiceContext context, int pNewsIndex, bool pWithArchives, comcoreResultHandler<wsGetNewsIn, wsGetNewsOut> cb)
        {
            var request = new wsGetNewsIn { NewsIndex = pNewsIndex, WithArchiv = pWithArchives };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, request, cb, false);
        }

        /// <summary>
        /// Single news id.
        /// </summary>
        public void wsDeleteSelectedNews(ServiceContext context, ID pNewsId, comcoreResultHandler<wsDeleteSelectedNewsIn, wsDeleteSelectedNewsOut> cb)
        {
            var request = new wsDeleteSelectedNewsIn { NewsId = pNewsId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, request, cb, false);
        }

        /// <summary>
        /// The query string goes into SearchQuery.
        /// </summary>
        public void wsSearchForNews(ServiceContext context, string pQuery, int pNewsIndex, comcoreResultHandler<wsSearchForNewsIn, wsSearchForNewsOut> cb)
        {
            var request = new wsSearchForNewsIn { SearchQuery = pQuery };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, request, cb, false);
        }

        /// <summary>
        /// Single news id.
        /// </summary>
        public void wsMarkNewsAsSelected(ServiceContext context, ID pNewsId, comcoreResultHandler<wsMarkNewsAsSelectedIn, wsMarkNewsAsSelectedOut> cb)
        {
            var request = new wsMarkNewsAsSelectedIn { NewsId = pNewsId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsGetClientAdvisor(ServiceContext context, comcoreResultHandler<wsGetClientAdvisorIn, wsGetClientAdvisorOut> cb)
        {
            var request = new wsGetClientAdvisorIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, request, cb, false);
        }

        #endregion //web services

        #region web services for VPO
        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsVPOGetOrders(ServiceContext context, comcoreResultHandler<wsVPOGetOrdersIn, wsVPOGetOrdersOut> cb)
        {
            var _request = new wsVPOGetOrdersIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsVPOStoreItemElligibility(ServiceContext context, comcoreResultHandler<wsVPOStoreItemElligibilityIn, wsVPOStoreItemElligibilityOut> cb)
        {
            var _request = new wsVPOStoreItemElligibilityIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsVPODeleteOrder(ServiceContext context, comcoreResultHandler<wsVPODeleteOrderIn, wsVPODeleteOrderOut> cb)
        {
            var _request = new wsVPODeleteOrderIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The product type is the only field.
        /// </summary>
        public void wsVPOGetProductCurrencies(ServiceContext context, VPOProductTypeEnum pProductType, comcoreResultHandler<wsVPOGetProductCurrenciesIn, wsVPOGetProductCurrenciesOut> cb)
        {
            wsVPOGetProductCurrenciesIn _request = new wsVPOGetProductCurrenciesIn()
            {
                productType = pProductType
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Same single-field shape as the currency call.
        /// </summary>
        public void wsVPOStartApplication(ServiceContext context, VPOProductTypeEnum pProductType, comcoreResultHandler<wsVPOStartApplicationIn, wsVPOStartApplicationOut> cb)
        {
            wsVPOStartApplicationIn _request = new wsVPOStartApplicationIn()
            {
                productType = pProductType
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// One ProductOrderData type feeds the packages, card and summary requests.
        /// </summary>
        public void wsVPOGetProductPackages(ServiceContext context, ProductOrderData pOrderData, comcoreResultHandler<wsVPOGetProductPackagesIn, wsVPOGetProductPackagesOut> cb)
        {
            var _request = new wsVPOGetProductPackagesIn()
            {
                orderData = pOrderData
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Same order data, a different operation.
        /// </summary>
        public void wsVPOGetProductCard(ServiceContext context, ProductOrderData pOrderData, comcoreResultHandler<wsVPOGetProductCardIn, wsVPOGetProductCardOut> cb)
        {
            var _request = new wsVPOGetProductCardIn()
            {
                orderData = pOrderData
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The card id goes into cardId.
        /// </summary>
        public void wsVPODeleteProductCard(ServiceContext context, ID pCardToDeleteId, comcoreResultHandler<wsVPODeleteProductCardIn, wsVPODeleteProductCardOut> cb)
        {
            var _request = new wsVPODeleteProductCardIn()
            {
                cardId = pCardToDeleteId
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Same order data, summary operation.
        /// </summary>
        public void wsVPOGetOrdersSummary(ServiceContext context, ProductOrderData pOrderData, comcoreResultHandler<wsVPOGetOrdersSummaryIn, wsVPOGetOrdersSummaryOut> cb)
        {
            var _request = new wsVPOGetOrdersSummaryIn()
            {
                orderData = pOrderData
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsVPOHandleOrder(ServiceContext context, comcoreResultHandler<wsVPOHandleOrderIn, wsVPOHandleOrderOut> cb)
        {
            var _request = new wsVPOHandleOrderIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsVPOGetPDFSignature(ServiceContext context, comcoreResultHandler<wsVPOGetPDFSignatureIn, wsVPOGetPDFSignatureOut> cb)
        {
            var _request = new wsVPOGetPDFSignatureIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsVPOGetOrderSignature(ServiceContext context, comcoreResultHandler<wsVPOGetOrderSignatureIn, wsVPOGetOrderSignatureOut> cb)
        {
            var _request = new wsVPOGetOrderSignatureIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The card id and the card type are sent together.
        /// </summary>
        public void wsVPOGetCardConfigurationData(ServiceContext context, ID cardId, VPOProductCardType cardType, comcoreResultHandler<wsVPOGetCardConfigurationDataIn, wsVPOGetCardConfigurationDataOut> cb)
        {
            wsVPOGetCardConfigurationDataIn _request = new wsVPOGetCardConfigurationDataIn()
            {
                selectedCardId = cardId,
                selectedCardType = cardType
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// isCardOrdering goes into IsCardOrdering.
        /// </summary>
        public void wsVPOGetPackageAccounts(ServiceContext context, bool isCardOrdering, comcoreResultHandler<wsVPOGetPackageAccountsIn, wsVPOGetPackageAccountsOut> cb)
        {
            wsVPOGetPackageAccountsIn _request = new wsVPOGetPackageAccountsIn()
            {
                IsCardOrdering = isCardOrdering
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The card configuration goes into cardSelected.
        /// </summary>
        public void wsVPOSaveCardConfiguration(ServiceContext context, VPOCardConfiguration pCardData, comcoreResultHandler<wsVPOSaveCardConfigurationIn, wsVPOSaveCardConfigurationOut> cb)
        {
            var _request = new wsVPOSaveCardConfigurationIn()
            {
                cardSelected = pCardData
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsVPOConfirmOrder(ServiceContext context, comcoreResultHandler<wsVPOConfirmOrderIn, wsVPOConfirmOrderOut> cb)
        {
            var _request = new wsVPOConfirmOrderIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsVPOValidateOrder(ServiceContext context, comcoreResultHandler<wsVPOValidateOrderIn, wsVPOValidateOrderOut> cb)
        {
            var _request = new wsVPOValidateOrderIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        #endregion //web services for VPO

        /// <summary>
        /// Passes true as the trailing flag. Both the mark-all flag and the selected id are sent
        /// together.
        /// </summary>
        public void wsHandleNotifications(ServiceContext context, bool pMarkAllNotificationsAsSeen, ID selectedNotificationID, comcoreResultHandler<wsHandleNotificationsIn, wsHandleNotificationsOut> cb)
        {
            var _request = new wsHandleNotificationsIn
            {
                markAllNotificationsAsSeen = pMarkAllNotificationsAsSeen,
                selectedNotificationIdentifier = selectedNotificationID
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, true);
        }

        /// <summary>
        /// Passes true. wsGetPDFRib builds the same request type with false and its own operation
        /// name.
        /// </summary>
        public void wsGetRIB(ServiceContext context, string pIban, comcoreResultHandler<wsGetRIBIn, wsGetRIBOut> cb)
        {
            var _request = new wsGetRIBIn
            {
                iban = pIban
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, true);
        }

        /// <summary>
        /// The suggested bank name is the only field.
        /// </summary>
        public void wsTPPSuggestBank(ServiceContext context, string suggestedBank, comcoreResultHandler<wsTPPSuggestBankIn, wsTPPSuggestBankOut> cb)
        {
            var _request = new wsTPPSuggestBankIn()
            {
                suggestedBankName = suggestedBank
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        #region web services for OOB
        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsOOBGetPostOnBoardingSurvey(ServiceContext context, comcoreResultHandler<wsOOBGetPostOnBoardingSurveyIn, wsOOBGetPostOnBoardingSurveyOut> cb) {
            wsOOBGetPostOnBoardingSurveyIn _input = new wsOOBGetPostOnBoardingSurveyIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _input, cb, false);
        }

        /// <summary>
        /// Builds the request field by field and adjusts the professional data before sending.
        /// </summary>
        public void wsOOBSetPostOnBoardingSurvey(ServiceContext context, OOBQuestion[] pResponses, OOBProfessionalData pProfData, comcoreResultHandler<wsOOBSetPostOnBoardingSurveyIn, wsOOBSetPostOnBoardingSurveyOut> cb) {
            // The survey-response action is logged before the request is built, whatever happens
            // afterwards.
            smobile.NavigationDispatcher.LogAction(ActionEvent.ActionOOBPostSurveyResponse, null);
            wsOOBSetPostOnBoardingSurveyIn _input = new wsOOBSetPostOnBoardingSurveyIn();
            _input.SurveyResponses = pResponses;
            _input.ProfessionalData = pProfData;

            // pProfData must not be null because it is read here. When the occupation id equals
            // the "other" id from OoPostQuestionnaireHelper, the description is copied into
            // LibelleAutreProfession; otherwise that field keeps the caller's value.
            if (_input.ProfessionalData.CDUProfessionalDataOccupationId == OoPostQuestionnaireHelper.OtherOccupationID) _input.ProfessionalData.LibelleAutreProfession = _input.ProfessionalData.CDUProfessionalDataOccupationDescription;
            // Same rule for the employer: an "other" employer id copies the description into
            // LibelleAutreEmployeur.
            if (_input.ProfessionalData.CDUProfessionalDataEmployerId == OoPostQuestionnaireHelper.OtherEmployerID) _input.ProfessionalData.LibelleAutreEmployeur = _input.ProfessionalData.CDUProfessionalDataEmployerDescription;

            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _input, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsOOBStartApplication(ServiceContext context, comcoreResultHandler<wsOOBStartApplicationIn, wsOOBStartApplicationOut> cb) {
            wsOOBStartApplicationIn _input = new wsOOBStartApplicationIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _input, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsOOBGetProductToSign(ServiceContext context, comcoreResultHandler<wsOOBGetProductToSignIn, wsOOBGetProductToSignOut> cb) {
            wsOOBGetProductToSignIn _input = new wsOOBGetProductToSignIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _input, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsOOBGetDocumentSignature(ServiceContext context, comcoreResultHandler<wsOOBGetDocumentSignatureIn, wsOOBGetDocumentSignatureOut> cb) {
            wsOOBGetDocumentSignatureIn _input = new wsOOBGetDocumentSignatureIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _input, cb, false);
        }

        /// <summary>
        /// The uploaded document goes into document without the filename whitelisting some other
        /// upload calls apply.
        /// </summary>
        public void wsOOBSetUploadDocument(ServiceContext context, OOBDocument pDocument, comcoreResultHandler<wsOOBSetUploadDocumentIn, wsOOBSetUploadDocumentOut> cb) {
            wsOOBSetUploadDocumentIn _input = new wsOOBSetUploadDocumentIn() { document = pDocument };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _input, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsOOBGetUploadDocument(ServiceContext context, comcoreResultHandler<wsOOBGetUploadDocumentIn, wsOOBGetUploadDocumentOut> cb) {
            wsOOBGetUploadDocumentIn _input = new wsOOBGetUploadDocumentIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _input, cb, false);
        }

        #endregion
        #region Partner API publics services

        /// <summary>
        /// rs calls go to publicServices and do not use the reflected operation name; the request
        /// carries the link itself.
        /// </summary>
        public void rsDownloadWebPdf(ServiceContext context, Uri pDocLink, comcoreResultHandler<rsDownloadWebPdfIn, rsDownloadWebPdfOut> cb)
        {
            var _request = new rsDownloadWebPdfIn(pDocLink);
            this.publicServices.rsDownloadWebPdf(context, _request, cb);
        }

        /// <summary>
        /// No request object is built; the public transport takes only the context and the
        /// callback.
        /// </summary>
        public void rsFetchBranches(ServiceContext context, comcoreResultHandler<wsRequest, rsFetchBranchesOut> cb)
        {
            this.publicServices.rsFetchBranches(context, cb);
        }

        /// <summary>
        /// Uses the current environment prefix as the request URI; new Uri throws if that prefix is
        /// not an absolute URI.
        /// </summary>
        public void rsRoboSimulation(ServiceContext context, comcoreResultHandler<rsRoboSimulationIn, rsRoboSimulationOut> cb)
        {
            var _url = smobile.ApiUrls.GetCurrentEnvironmentPrefix();

            var _request = new rsRoboSimulationIn(new Uri(_url));
            this.publicServices.rsRoboSimulation(context, _request, cb);
        }

        /// <summary>
        /// This overload uses the alternate prefix and always sets periodicity to monthly.
        /// </summary>
        public void rsRoboSimulation(ServiceContext context, Amount pInitalAmout, Amount pMonthlyAmount, comcoreResultHandler<rsRoboSimulationIn, rsRoboSimulationOut> cb)
        {
            var _url = smobile.ApiUrls.GetAlternateEnvironmentPrefix();

            var _request = new rsRoboSimulationIn(new Uri(_url), pInitalAmout, pMonthlyAmount, OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_MONTHLY);
            this.publicServices.rsRoboSimulation(context, _request, cb);
        }

        /// <summary>
        /// The URI comes from GetRoboStrategyName for the chosen strategy; the periodicity is the
        /// caller's.
        /// </summary>
        public void rsRoboProfileSimulation(ServiceContext context, RoboPreciseInvestStrategyTypeEnum strategy, Amount pInitalAmout, Amount pMonthlyAmount, OrpePeriodicityTypeEnum pPeriodicity, comcoreResultHandler<rsRoboProfileSimulationIn, rsRoboProfileSimulationOut> cb)
        {
            var _url = smobile.ApiUrls.GetRoboStrategyName(strategy);
            rsRoboProfileSimulationIn _request = new rsRoboProfileSimulationIn(new Uri(_url), pInitalAmout, pMonthlyAmount, pPeriodicity);
            this.publicServices.rsRoboProfileSimulation(context, _request, cb);
        }

        /// <summary>
        /// No request is built; the callback is typed with the base request and response classes.
        /// </summary>
        public void rsFetchSimulators(ServiceContext context, comcoreResultHandler<wsRequest, wsResponse> cb)
        {
            this.publicServices.rsFetchSimulators(context, cb);
        }

        /// <summary>
        /// path must be an absolute URI string, because Uri(string) throws UriFormatException on
        /// relative input.
        /// </summary>
        public void rsFetchImage(ServiceContext context, String path, comcoreResultHandler<rsImageIn, rsImageOut> cb)
        {
            this.publicServices.rsFetchImage(context, new rsImageIn(new Uri(path)), cb);
        }

        /// <summary>
        /// The null cast picks the rsPublicRequest constructor that takes a dictionary over the one
        /// taking a string body, which rsPostAppEvent uses. A bare null would be ambiguous between
        /// the two.
        /// </summary>
        public void rsGetOoWordBook(ServiceContext context, String pLang, comcoreResultHandler<rsPublicRequest, core2.publicapi.rsOoWordBookOut> cb)
        {
            rsPublicRequest _request = new rsPublicRequest(new Uri(smobile.ApiUrls.BuildUpperCaseKey(pLang)), this.CreatePublicApiParameters(), (Dictionary<String, String>)null);
            this.publicServices.rsOnboardingWordBook(context, _request, cb);
        }

        /// <summary>
        /// Three type arguments: the request, the wrapped response, and the item type of the list
        /// it holds.
        /// </summary>
        public void rsGetCountries(ServiceContext context, comcoreResultHandler<rsPublicRequest, rsPublicResponse<core2.publicapi.Country>> cb)
        {
            rsPublicRequest _request = new rsPublicRequest(new Uri(smobile.ApiUrls.BuildUpperCaseLineKey()), this.CreatePublicApiParameters(), (Dictionary<String, String>)null);
            this.publicServices.rsCallPublicAPI<rsPublicRequest, rsPublicResponse<core2.publicapi.Country>, core2.publicapi.Country>(context, _request, cb, false);
        }

        /// <summary>
        /// The URI is built from the zip code; otherwise the call is the same as for countries.
        /// </summary>
        public void rsGetCities(ServiceContext context, string zipCode, comcoreResultHandler<rsPublicRequest, rsPublicResponse<core2.publicapi.City>> cb )
        {
            rsPublicRequest _request = new rsPublicRequest(new Uri(smobile.ApiUrls.BuildNamedKey(zipCode)), this.CreatePublicApiParameters(), (Dictionary<String, String>)null);
            this.publicServices.rsCallPublicAPI<rsPublicRequest, rsPublicResponse<core2.publicapi.City>, core2.publicapi.City>(context, _request, cb, false);
        }

        /// <summary>
        /// Same three-type-argument list pattern, with package items.
        /// </summary>
        public void rsGetOoPackages(ServiceContext context, comcoreResultHandler<rsPublicRequest, rsPublicResponse<core2.publicapi.OOPackage>> cb)
        {
            rsPublicRequest _request = new rsPublicRequest(new Uri(smobile.ApiUrls.BuildUpperCaseNameKey()), this.CreatePublicApiParameters(), (Dictionary<String, String>)null);
            this.publicServices.rsCallPublicAPI<rsPublicRequest, rsPublicResponse<core2.publicapi.OOPackage>, core2.publicapi.OOPackage>(context, _request, cb, false);
        }

        /// <summary>
        /// Two-type-argument form: the response type is used directly, without an item type.
        /// </summary>
        public void rsOoValidateSMSToken(ServiceContext context, string token, string contextName, comcoreResultHandler<rsPublicRequest, core2.publicapi.OoSMSValidationResult> cb)
        {
            rsPublicRequest _request = new rsPublicRequest(new Uri(smobile.ApiUrls.BuildTwoPartKey(token, contextName)), this.CreatePublicApiParameters(), (Dictionary<String, String>)null);
            this.publicServices.rsCallPublicAPI<rsPublicRequest, core2.publicapi.OoSMSValidationResult>(context, _request, cb, false);
        }

        /// <summary>
        /// All three values go into the URI key.
        /// </summary>
        public void rsOoValidateNif(ServiceContext context, string countryISO, string gender, string nif, comcoreResultHandler<rsPublicRequest, core2.publicapi.rsOperationResultOut> cb)
        {
            rsPublicRequest _request = new rsPublicRequest(new Uri(smobile.ApiUrls.BuildThreePartKey(countryISO, gender, nif)), this.CreatePublicApiParameters(), (Dictionary<String, String>)null);
            this.publicServices.rsCallPublicAPI<rsPublicRequest, core2.publicapi.rsOperationResultOut>(context, _request, cb, false);
        }

        /// <summary>
        /// Sends the JSON string as the body and passes true as the trailing flag to
        /// rsCallPublicAPI.
        /// </summary>
        public void rsPostAppEvent(ServiceContext context, String jsonAppEvent, comcoreResultHandler<rsPublicRequest, core2.publicapi.rsOperationResultOut> cb)
        {
            rsPublicRequest _request = new rsPublicRequest(new Uri(smobile.ApiUrls.GetTrailingKey()), this.CreatePublicApiParameters(), jsonAppEvent);
            this.publicServices.rsCallPublicAPI<rsPublicRequest, core2.publicapi.rsOperationResultOut>(context, _request, cb, true);
        }

        /// <summary>
        /// Creates a fresh dictionary per call with one "OpenBank" entry from GetTestStage, so no
        /// two requests share it.
        /// </summary>
        private Dictionary<String, String> CreatePublicApiParameters()
        {
            var _requestParams = new Dictionary<String, String>();
            _requestParams.Add("OpenBank", smobile.ApiUrls.GetTestStage());
            return _requestParams;
        }

        #endregion

        /// <summary>
        /// Same request type as wsGetRIB, but with operation name "wsGetPDFRib" and trailing flag
        /// false.
        /// </summary>
        public void wsGetPDFRib(ServiceContext context, string pIban, comcoreResultHandler<wsGetRIBIn, wsGetRIBOut> cb)
        {
            var _request = new wsGetRIBIn { iban = pIban };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Decline and confirm build the same request shape: a news id plus key-value parameters.
        /// </summary>
        public void wsDeclineNews(ServiceContext context, ID pNewsId, KeyValue[] pParameters, comcoreResultHandler<wsDeclineNewsIn, wsDeclineNewsOut> cb)
        {
            var request = new wsDeclineNewsIn { NewsId = pNewsId, parameters = pParameters };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, request, cb, false);
        }

        /// <summary>
        /// Same as decline, under its own operation name.
        /// </summary>
        public void wsConfirmNews(ServiceContext context, ID pNewsId, KeyValue[] pParameters, comcoreResultHandler<wsConfirmNewsIn, wsConfirmNewsOut> cb)
        {
            var request = new wsConfirmNewsIn { NewsId = pNewsId, parameters = pParameters };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, request, cb, false);
        }

        /// <summary>
        /// Sends the keys of both IDs, so pNewsID and pDocumentID must not be null.
        /// </summary>
        public void wsSignDocWithDorteLio(ServiceContext context, ID pNewsID, ID pDocumentID, string pDocumentCode, comcoreResultHandler<wsSignDocWithDorteLioIn, wsSignDocWithDorteLioOut> cb)
        {
            var request = new wsSignDocWithDorteLioIn{ newsId = pNewsID.key, documentId = pDocumentID.key, documentCode = pDocumentCode};
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, request, cb, false);
        }

        /// <summary>
        /// The bank filter enum is the only field.
        /// </summary>
        public void wsGetCurrentAccountsByBank(ServiceContext context, BankFilterEnum pBankFilter, comcoreResultHandler<wsGetCurrentAccountsByBankIn, wsGetCurrentAccountsByBankOut> cb)
        {
            var _request = new wsGetCurrentAccountsByBankIn
            {
                bankFilter = pBankFilter
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The search string and the linked document type are sent together.
        /// </summary>
        public void wsGetCreditors(ServiceContext context, string pSearchString, LinkedBankingMobilityDocumentEnum pLinkedDocument, comcoreResultHandler<wsGetCreditorsIn, wsGetCreditorsOut> cb)
        {
            var _request = new wsGetCreditorsIn()
            {
                searchString = pSearchString,
                linkedDocument = pLinkedDocument
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// oldIBAN comes from the second argument and newIBAN from the third, whatever their order
        /// in the initializer.
        /// </summary>
        public void wsDemandCreditorChange(ServiceContext context, string pOldIban, string pNewIban, CreditorInfo[] pCreditors, comcoreResultHandler<wsDemandCreditorChangeIn, wsDemandCreditorChangeOut> cb)
        {
            var _request = new wsDemandCreditorChangeIn
            {
                newIBAN = pNewIban,
                oldIBAN =  pOldIban,
                creditors = pCreditors
                
            };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsSPensionStartApplication(ServiceContext context, comcoreResultHandler<wsSPensionStartApplicationIn, wsSPensionStartApplicationOut> cb)
        {
            var _request = new wsSPensionStartApplicationIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The caller's request object is sent as is; the caller builds it.
        /// </summary>
        public void wsSPensionGetSimulation(ServiceContext context, wsSPensionGetSimulationIn pSimulationData, comcoreResultHandler<wsSPensionGetSimulationIn, wsSPensionGetSimulationOut> cb)
        {
            var _request = pSimulationData;
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Caller-built request, passed through.
        /// </summary>
        public void wsSPensionStartOrder(ServiceContext context, wsSPensionStartOrderIn pIn, comcoreResultHandler<wsSPensionStartOrderIn, wsSPensionStartOrderOut> cb)
        {
            var _request = pIn;
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Caller-built request, passed through.
        /// </summary>
        public void wsSPensionValidateOrder(ServiceContext context, wsSPensionValidateOrderIn pIn, comcoreResultHandler<wsSPensionValidateOrderIn, wsSPensionValidateOrderOut> cb)
        {
            var _request = pIn;
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pOrderId becomes BSAContractId.
        /// </summary>
        public void wsSPensionCancelOrder(ServiceContext context, string pOrderId, comcoreResultHandler<wsSPensionCancelOrderIn, wsSPensionCancelOrderOut> cb)
        {
            wsSPensionCancelOrderIn _request = new wsSPensionCancelOrderIn { BSAContractId = pOrderId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        public void wsSPensionResumeOrder(ServiceContext context, comcoreResultHandler<wsSPensionResumeOrderIn, wsSPensionResumeOrderOut> cb)
        {
            wsSPensionResumeOrderIn _request = new wsSPensionResumeOrderIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        public void wsSPensionSignContract(ServiceContext context, comcoreResultHandler<wsSPensionSignContractIn, wsSPensionSignContractOut> cb)
        {
            wsSPensionSignContractIn _request = new wsSPensionSignContractIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        public void wsSPensionGetDetails(ServiceContext context, string pPlanNumber, string[] compartmentFilters, comcoreResultHandler<wsSPensionGetDetailsIn, wsSPensionGetDetailsOut> cb)
        {
            // BeginDate is a fixed constant in this method, not an argument; only the plan number
            // and filters come from the caller.
            wsSPensionGetDetailsIn _request = new wsSPensionGetDetailsIn() { PlanNumber = pPlanNumber, BeginDate = new DateTime(2014,1,1), CompartmentFilterValue = compartmentFilters };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        public void wsSPensionGetDetailsByYear(ServiceContext context, string pPlanNumber, int pYear, string[] filter, comcoreResultHandler<wsSPensionGetDetailsByYearIn, wsSPensionGetDetailsByYearOut> cb)
        {
            // The year variant sets Year instead of BeginDate.
            wsSPensionGetDetailsByYearIn _request = new wsSPensionGetDetailsByYearIn() { PlanNumber = pPlanNumber, Year = pYear, CompartmentFilterValue = filter };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsGetStoreItemStatus(ServiceContext context, comcoreResultHandler<wsGetStoreItemStatusIn, wsGetStoreItemStatusOut> cb)
        {
            var _request = new wsGetStoreItemStatusIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsCediesStartApplication(ServiceContext context, comcoreResultHandler<wsCediesStartApplicationIn, wsCediesStartApplicationOut> cb)
        {
            var _request = new wsCediesStartApplicationIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The scanned data object goes into ScannedData.
        /// </summary>
        public void wsCediesValidateScannedData(ServiceContext context, CediesScannedData qrCodeData, comcoreResultHandler<wsCediesValidateScannedDataIn, wsCediesValidateScannedDataOut> cb)
        {
            var _request = new wsCediesValidateScannedDataIn { ScannedData = qrCodeData };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        public void wsCediesRequestLiquidation(ServiceContext context, CediesScannedData qrCodeData, string pRegistrationNumber, comcoreResultHandler<wsCediesRequestLiquidationIn, wsCediesRequestLiquidationOut> cb)
        {
            // Sends the scanned data together with a manually entered registration number.
            var _request = new wsCediesRequestLiquidationIn() { ScannedData = qrCodeData, RegistrationNumberManual = pRegistrationNumber };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        /// <summary>
        /// The account id goes into AccountId.
        /// </summary>
        public void wsCediesGetDashboard(ServiceContext context, ID accountID, comcoreResultHandler<wsCediesGetDashboardIn, wsCediesGetDashboardOut> cb)
        {
            var _request = new wsCediesGetDashboardIn { AccountId = accountID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsGetFAQ(ServiceContext context, comcoreResultHandler<wsGetFAQIn, wsGetFAQOut> cb)
        {
            var _request = new wsGetFAQIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The domiciliation id and the status are sent together.
        /// </summary>
        public void wsHandleDomiciliation(ServiceContext context, ID pDomId, DomStatusTypeEnum pStatus, comcoreResultHandler<wsHandleDomiciliationIn, wsHandleDomiciliationOut> cb)
        {
            var _request = new wsHandleDomiciliationIn { domId = pDomId, status = pStatus };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The ORPE, its action and the context id travel in one request.
        /// </summary>
        public void wsHandleOrpe(ServiceContext context, Orpe pOrpe, OrpeActionEnum pAction, string pDortelioContextID, comcoreResultHandler<wsHandleOrpeIn, wsHandleOrpeOut> cb)
        {
            var _request = new wsHandleOrpeIn { orpe = pOrpe, orpeAction = pAction, dortelioContextID = pDortelioContextID };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Wraps cb so that HandleLogoutResponse runs first. The operation name still comes from
        /// this method, because GetCurrentMethod is evaluated here and not inside the lambda.
        /// </summary>
        public void wsLogout(ServiceContext context, bool pBackground, comcoreResultHandler<wsLogoutIn, wsLogoutOut> cb)
        {
            // The trailing flag is the caller's pBackground.
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsLogoutIn(), (smCallResponse<wsLogoutIn, wsLogoutOut> response) => HandleLogoutResponse(response, cb), pBackground);
        }

        /// <summary>
        /// Always passes true as the trailing flag and routes the result through
        /// HandleRenewSessionResponse.
        /// </summary>
        public void wsRenewSession(ServiceContext context, comcoreResultHandler<wsRenewSessionIn, wsRenewSessionOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsRenewSessionIn(), (smCallResponse<wsRenewSessionIn, wsRenewSessionOut> response) => HandleRenewSessionResponse(response, cb), true);
        }

        /// <summary>
        /// Unlike its neighbours' names, its operation name "SendMobileDebugScreenshot" has no ws
        /// prefix.
        /// </summary>
        public void SendMobileDebugScreenshot(ServiceContext context, MobileDebugItem pItem, comcoreResultHandler<SendMobileDebugScreenshotIn, SendMobileDebugScreenshotOut> cb)
        {
            var _request = new SendMobileDebugScreenshotIn { item = pItem };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsGetRibAccounts(ServiceContext context, comcoreResultHandler<wsGetRibAccountsIn, wsGetRibAccountsOut> cb)
        {
            var _request = new wsGetRibAccountsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Request built inline.
        /// </summary>
        public void wsBlockConvention(ServiceContext context, comcoreResultHandler<wsBlockConventionIn, wsBlockConventionOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsBlockConventionIn(), cb, false);
        }

        /// <summary>
        /// Request built inline.
        /// </summary>
        public void wsOOBSetSignedDocument(ServiceContext context, comcoreResultHandler<wsOOBSetSignedDocumentIn, wsOOBSetSignedDocumentOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsOOBSetSignedDocumentIn(), cb, false);
        }

        /// <summary>
        /// The acceptance date goes into acceptanceDate.
        /// </summary>
        public void wsSetCgoAcceptance(ServiceContext context, DateTime pAcceptanceDate, comcoreResultHandler<wsSetCgoAcceptanceIn, wsSetCgoAcceptanceOut> cb)
        {
            var _request = new wsSetCgoAcceptanceIn { acceptanceDate = pAcceptanceDate };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Posts the JSON token request; the phone number travels inside it.
        /// </summary>
        public void rsOoRequestSMSToken(ServiceContext context, String jsonSMSTokenRequest, string pPhoneNumber, comcoreResultHandler<rsPublicRequest, rsPublicResponse> cb)
        {
            // Posts the JSON string to the static-key URI with the usual OpenBank parameter
            // dictionary.
            rsPublicRequest _request = new rsPublicRequest(new Uri(smobile.ApiUrls.GetStaticKey()), this.CreatePublicApiParameters(), jsonSMSTokenRequest);
            // Two-type-argument form with true as the trailing flag, the same as rsPostAppEvent.
            this.publicServices.rsCallPublicAPI<rsPublicRequest, rsPublicResponse>(context, _request, cb, true);
        }

        /// <summary>
        /// Wraps the action in a QueuedCall together with its context and flag; when it runs is
        /// decided by ServiceCallQueue.
        /// </summary>
        public void Enqueue(ServiceContext context, Action service, bool background)
        {
            serviceQueue.Enqueue(new QueuedCall(context, service, background));
        }

        /// <summary>
        /// Completes the context's call in the queue; AbortRequest reads the same queue through
        /// IsCurrentCompleted.
        /// </summary>
        public void ReleaseService(ServiceContext context)
        {
            serviceQueue.CompleteCall(context);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPayconiqUserAccounts(ServiceContext context, comcoreResultHandler<wsPayconiqUserAccountsIn, wsPayconiqUserAccountsOut> cb)
        {
            var _request = new wsPayconiqUserAccountsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The deep-link URL goes into Url.
        /// </summary>
        public void wsPayconiqP2PInitiatePayment(ServiceContext pContext, string pUrl, comcoreResultHandler<wsPayconiqP2PInitiatePaymentIn, wsPayconiqP2PInitiatePaymentOut> pCallback)
        {
            var _request = new wsPayconiqP2PInitiatePaymentIn { Url = pUrl };
            this.concreteServices.Call(pContext, MethodBase.GetCurrentMethod().Name, _request, pCallback, false);
        }

        /// <summary>
        /// account must not be null, because its Iban becomes DebitAccount. The recipient is built
        /// from the phone number and the identify URL.
        /// </summary>
        public void wsPayconiqP2PPayment(ServiceContext context, String phoneNumber, String identifyUrl, PayconiqAccount account, DateTime dateTime, Amount amount, String picture, String communication, string  pPaymentId, string  pPaymentAuthorizationId, string pTargetIban, string pCreditorName, comcoreResultHandler<wsPayconiqP2PPaymentIn, wsPayconiqP2PPaymentOut> cb)
        {
            wsPayconiqP2PPaymentIn _request = new wsPayconiqP2PPaymentIn
                { Recepient = new PeerToPeerUser { PhoneNumber = phoneNumber, IdentifyUrl = identifyUrl}, Amount = amount, ExecutionDate = dateTime, Communication = communication, DebitAccount = account.Iban, PaymentId = pPaymentId, PaymentAuthorizationId = pPaymentAuthorizationId, TargetIban = pTargetIban, CreditorName = pCreditorName};
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Request built inline with no fields.
        /// </summary>
        public void wsPayconiqGetPaymentRequestSettings(ServiceContext context, comcoreResultHandler<wsPayconiqGetPaymentRequestSettingsIn, wsPayconiqGetPaymentRequestSettingsOut> cb)
        {
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, new wsPayconiqGetPaymentRequestSettingsIn(), cb, false);
        }

        /// <summary>
        /// The total and the option are nested in a RequestAmount; the communication sits beside
        /// it.
        /// </summary>
        public void wsPayconiqCreateRequest(ServiceContext context, Double amount, AmountOption amtOption, String communication,  comcoreResultHandler<wsPayconiqCreateRequestIn, wsPayconiqCreateRequestOut> cb)
        {
            wsPayconiqCreateRequestIn _request = new wsPayconiqCreateRequestIn { Amount = new RequestAmount { Total = amount, Option = amtOption } , Communication = communication };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
            }

        /// <summary>
        /// The request id string is the only field.
        /// </summary>
        public void wsPayconiqDeleteRequest(ServiceContext context, string paymentRequestId, comcoreResultHandler<wsPayconiqDeleteRequestIn, wsPayconiqDeleteRequestOut> cb)
        {
            wsPayconiqDeleteRequestIn _request = new wsPayconiqDeleteRequestIn { PaymentRequestId = paymentRequestId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The page number is sent unchecked.
        /// </summary>
        public void wsPayconiqGetRequests(ServiceContext context, int page, comcoreResultHandler<wsPayconiqGetRequestsIn, wsPayconiqGetRequestsOut> cb)
        {
            wsPayconiqGetRequestsIn _request = new wsPayconiqGetRequestsIn { Page = page };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The URL goes into Url.
        /// </summary>
        public void wsPayconiqIdentifyDeeplink(ServiceContext context, string pUrl, comcoreResultHandler<wsPayconiqIdentifyDeeplinkIn, wsPayconiqIdentifyDeeplinkOut> cb)
        {
            wsPayconiqIdentifyDeeplinkIn _request = new wsPayconiqIdentifyDeeplinkIn { Url = pUrl };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The scanned URL goes into Url.
        /// </summary>
        public void wsPayconiqScanQrCode(ServiceContext context, string url, comcoreResultHandler<wsPayconiqScanQrCodeIn, wsPayconiqScanQrCodeOut> cb)
        {
            wsPayconiqScanQrCodeIn _request = new wsPayconiqScanQrCodeIn { Url = url };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Both limits are ints wrapped in a BankTransferLimits.
        /// </summary>
        public void wsPayconiqUpdateBankTransferLimits(ServiceContext context, int weeklyMaxAmount, int operationMaxAmount, comcoreResultHandler<wsPayconiqUpdateBankTransferLimitsIn, wsPayconiqUpdateBankTransferLimitsOut> cb)
        {
            wsPayconiqUpdateBankTransferLimitsIn _request = new wsPayconiqUpdateBankTransferLimitsIn() { BankTransferLimits = new BankTransferLimits{ WeeklyMaxAmount = weeklyMaxAmount, OperationMaxAmount = operationMaxAmount} };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPayconiqGetBankTransferLimits(ServiceContext context, comcoreResultHandler<wsPayconiqGetBankTransferLimitsIn, wsPayconiqGetBankTransferLimitsOut> cb)
        {
            var _request = new wsPayconiqGetBankTransferLimitsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
        /// <summary>
        /// Prefix, phone, IBAN and language map one to one.
        /// </summary>
        public void wsPayconiqRegister(ServiceContext context, string pPrefix, string pPhone, string pIban, string pLanguage, comcoreResultHandler<wsPayconiqRegisterIn, wsPayconiqRegisterOut> cb)
        {
            wsPayconiqRegisterIn _request = new wsPayconiqRegisterIn { Prefix = pPrefix, Phone = pPhone, Iban = pIban, Language = pLanguage };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPayconiqUnregister(ServiceContext context, comcoreResultHandler<wsPayconiqUnregisterIn, wsPayconiqUnregisterOut> cb)
        {
            var _request = new wsPayconiqUnregisterIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The SMS code goes into Code.
        /// </summary>
        public void wsPayconiqValidateSms(ServiceContext context, string pCode, comcoreResultHandler<wsPayconiqValidateSmsIn, wsPayconiqValidateSmsOut> cb)
        {
            wsPayconiqValidateSmsIn _request = new wsPayconiqValidateSmsIn { Code = pCode };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPayconiqUserAccountsAndPhoneNumbers(ServiceContext context, comcoreResultHandler<wsPayconiqUserAccountsAndPhoneNumbersIn, wsPayconiqUserAccountsAndPhoneNumbersOut> cb)
        {
            var _request = new wsPayconiqUserAccountsAndPhoneNumbersIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPayconiqResendSms(ServiceContext context, comcoreResultHandler<wsPayconiqResendSmsIn, wsPayconiqResendSmsOut> cb)
        {
            var _request = new wsPayconiqResendSmsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPayconiqDashboardHistory(ServiceContext context, comcoreResultHandler<wsPayconiqDashboardHistoryIn, wsPayconiqDashboardHistoryOut> cb)
        {
            var _request = new wsPayconiqDashboardHistoryIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPayconiqDashboardRequest(ServiceContext context, comcoreResultHandler<wsPayconiqDashboardRequestIn, wsPayconiqDashboardRequestOut> cb)
        {
            var _request = new wsPayconiqDashboardRequestIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The phone number array is sent as given.
        /// </summary>
        public void wsPayconiqSearchUsers(ServiceContext context, string[] pPhoneNumbers, comcoreResultHandler<wsPayconiqSearchUsersIn, wsPayconiqSearchUsersOut> cb)
        {
            wsPayconiqSearchUsersIn _request = new wsPayconiqSearchUsersIn { PhoneNumbers = pPhoneNumbers };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPayconiqSearchLatestContacts(ServiceContext context, comcoreResultHandler<wsPayconiqSearchLatestContactsIn, wsPayconiqSearchLatestContactsOut> cb)
        {
            var _request = new wsPayconiqSearchLatestContactsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// Empty request.
        /// </summary>
        public void wsPayconiqGetUserInformations(ServiceContext context, comcoreResultHandler<wsPayconiqGetUserInformationsIn, wsPayconiqGetUserInformationsOut> cb)
        {
            var _request = new wsPayconiqGetUserInformationsIn();
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The values pass straight into fields: paymentAuthId into PaymentAuthorizationId,
        /// debitAcct into DebitAccount, iban into TargetIban and time into ExecutionDate.
        /// </summary>
        public void wsPayconiqPayment(ServiceContext context, string paymentId, string paymentAuthId, IdentifyCreditor creditor, Amount amount, string debitAcct, string communication, string iban, DateTime time, comcoreResultHandler<wsPayconiqPaymentIn, wsPayconiqPaymentOut> cb)
        {
            wsPayconiqPaymentIn _request = new wsPayconiqPaymentIn { PaymentId = paymentId, PaymentAuthorizationId = paymentAuthId, Creditor = creditor, Amount = amount, DebitAccount = debitAcct, Communication = communication, TargetIban = iban, ExecutionDate = time};
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// The request id goes into PaymentRequestId.
        /// </summary>
        public void wsPayconiqGetRequestDetail(ServiceContext context, string pPaymentRequestId, comcoreResultHandler<wsPayconiqGetRequestDetailIn,wsPayconiqGetRequestDetailOut> cb )
        {
            wsPayconiqGetRequestDetailIn _request = new wsPayconiqGetRequestDetailIn { PaymentRequestId = pPaymentRequestId };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }

        /// <summary>
        /// pPlatformKey becomes Key.
        /// </summary>
        public void wsGetLicences(ServiceContext context, string pPlatformKey, comcoreResultHandler<wsGetLicencesIn, wsGetLicencesOut> cb)
        {
            wsGetLicencesIn _request = new wsGetLicencesIn() { Key = pPlatformKey };
            this.concreteServices.Call(context, MethodBase.GetCurrentMethod().Name, _request, cb, false);
        }
    }
}
