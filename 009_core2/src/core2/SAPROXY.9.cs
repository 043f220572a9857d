/*
 * Wraps a set of SOAP web service operations as typed client methods, each offered in a blocking
 * form and in an event-based asynchronous form. The blocking method passes its single request
 * object to the base class Invoke, which serializes it, posts it over HTTP and returns the
 * deserialized response parts; the first part is cast to the operation's Out type. The
 * asynchronous pair routes to InvokeAsync with a SendOrPostCallback held in a per-operation field.
 * That field is built on first use and reused afterwards. When a call ends, the callback turns the
 * framework's InvokeCompletedEventArgs into an operation-specific args object and raises the
 * matching completion delegate, so a subscriber has to be attached before the call finishes or the
 * outcome is lost.
 */
namespace core2 {
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Reached through the SendOrPostCallback given to InvokeAsync, so it runs on the
        /// synchronization context that was current when the call began. If nobody has subscribed,
        /// the result is discarded without notice, and so is any Error.
        /// </summary>
        private void OnGetPINChallengeCompleted(object state) {
            if ((this.getPinChallengeCompleted != null)) {
                // The framework passes its completion state as InvokeCompletedEventArgs. Results,
                // Error, Cancelled and UserState are copied through unchanged, so the subscriber
                // can tell a failed or cancelled call from a successful one.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.getPinChallengeCompleted(this, new wsGetPINChallengeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and both namespaces must match the service contract exactly, or the
        /// server rejects or misreads the envelope. Literal use with Wrapped style puts the request
        /// object inside one wrapper element named after the method, with no SOAP-encoding type
        /// attributes. Preserve stops the Xamarin linker from stripping the method, which the base
        /// class finds by reflection.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsVerifyPIN", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVerifyPINOut wsVerifyPIN(wsVerifyPINIn request) {
            // The string must equal this method's name, because Invoke looks up the method's SOAP
            // attributes by that name. Renaming one without the other breaks the call at run time.
            // Invoke blocks until the reply arrives or the timeout passes. A SOAP fault is thrown
            // as SoapException and a transport failure as WebException, so nothing is returned in
            // those cases.
            object[] results = this.Invoke("wsVerifyPIN", new object[] {
                        request});
            // The signature has one return value and no out parameters, so results holds a single
            // element. The cast throws InvalidCastException if the deserializer produced some
            // other type.
            return ((wsVerifyPINOut)(results[0]));
        }

        /// <summary>
        /// Passes null as userState, so the call carries no token of its own for CancelAsync to
        /// target, and its completion args report a null UserState.
        /// </summary>
        public void wsVerifyPINAsync(wsVerifyPINIn request) {
            this.wsVerifyPINAsync(request, null);
        }
        
        public void wsVerifyPINAsync(wsVerifyPINIn request, object userState) {
            // The delegate is created the first time this operation is called asynchronously on
            // this proxy instance. Every later call reuses it, so all overlapping wsVerifyPIN
            // calls report through the same handler and are told apart only by UserState.
            if ((this.verifyPinCallback == null)) {
                this.verifyPinCallback = new System.Threading.SendOrPostCallback(this.OnVerifyPINCompleted);
            }
            // Returns at once while the request runs in the background. The callback is later
            // posted with the outcome and the userState given here, which is how a caller matches
            // each completion to the call that started it.
            this.InvokeAsync("wsVerifyPIN", new object[] {
                        request}, this.verifyPinCallback, userState);
        }

        /// <summary>
        /// Called for success, failure and cancellation alike. A subscriber must check Error and
        /// Cancelled before reading any result from the args.
        /// </summary>
        private void OnVerifyPINCompleted(object state) {
            if ((this.verifyPinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.verifyPinCompleted(this, new wsVerifyPINCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsGetPDF", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetPDFOut wsGetPDF(wsGetPDFIn request) {
            // The whole response is read and deserialized before Invoke returns, so any document
            // content in wsGetPDFOut is held in memory in full.
            object[] results = this.Invoke("wsGetPDF", new object[] {
                        request});
            return ((wsGetPDFOut)(results[0]));
        }

        public void wsGetPDFAsync(wsGetPDFIn request) {
            // Delegates to the two-argument overload, so both forms share one code path and one
            // callback field.
            this.wsGetPDFAsync(request, null);
        }
        
        public void wsGetPDFAsync(wsGetPDFIn request, object userState) {
            // Uses its own callback field, separate from the other operations', so a finished
            // wsGetPDF call can only ever reach OnGetPDFCompleted.
            if ((this.getPdfCallback == null)) {
                this.getPdfCallback = new System.Threading.SendOrPostCallback(this.OnGetPDFCompleted);
            }
            // Nothing here waits for the reply. A caller that needs the document must handle the
            // getPdfCompleted delegate rather than expect a value from this method.
            this.InvokeAsync("wsGetPDF", new object[] {
                        request}, this.getPdfCallback, userState);
        }

        private void OnGetPDFCompleted(object state) {
            // Reading the field once per callback means a handler attached after the reply has
            // been posted is not called for that reply.
            if ((this.getPdfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.getPdfCompleted(this, new wsGetPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsGetPDFExecutionCount", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetPDFExecutionCountOut wsGetPDFExecutionCount(wsGetPDFExecutionCountIn request) {
            // Same request and response flow as the other operations. Only the action name, the
            // wrapper element and the Out type change.
            object[] results = this.Invoke("wsGetPDFExecutionCount", new object[] {
                        request});
            return ((wsGetPDFExecutionCountOut)(results[0]));
        }

        public void wsGetPDFExecutionCountAsync(wsGetPDFExecutionCountIn request) {
            this.wsGetPDFExecutionCountAsync(request, null);
        }
        
        public void wsGetPDFExecutionCountAsync(wsGetPDFExecutionCountIn request, object userState) {
            // A null check is all that guards creation. Once set, the field is never reset here,
            // so it lives as long as the proxy instance.
            if ((this.getPdfExecutionCountCallback == null)) {
                this.getPdfExecutionCountCallback = new System.Threading.SendOrPostCallback(this.OnGetPDFExecutionCountCompleted);
            }
            this.InvokeAsync("wsGetPDFExecutionCount", new object[] {
                        request}, this.getPdfExecutionCountCallback, userState);
        }

        /// <summary>
        /// Runs on the captured synchronization context. When the call was started from a UI
        /// thread, the handler may touch UI objects directly.
        /// </summary>
        private void OnGetPDFExecutionCountCompleted(object state) {
            if ((this.getPdfExecutionCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                // The typed args object receives exactly the four framework values in the same
                // order as every other completion handler here. Keep that order if the constructor
                // changes.
                this.getPdfExecutionCountCompleted(this, new wsGetPDFExecutionCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsGetPDFCostAndCharges", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetPDFCostAndChargesOut wsGetPDFCostAndCharges(wsGetPDFCostAndChargesIn request) {
            // Uses the same blocking pattern. Since the method has one request parameter, the
            // object array always has length one.
            object[] results = this.Invoke("wsGetPDFCostAndCharges", new object[] {
                        request});
            return ((wsGetPDFCostAndChargesOut)(results[0]));
        }

        public void wsGetPDFCostAndChargesAsync(wsGetPDFCostAndChargesIn request) {
            this.wsGetPDFCostAndChargesAsync(request, null);
        }
        
        /// <summary>
        /// Every Async overload with userState follows the same three steps: make sure the callback
        /// exists, then call InvokeAsync with the operation name and one-element parameter array.
        /// </summary>
        public void wsGetPDFCostAndChargesAsync(wsGetPDFCostAndChargesIn request, object userState) {
            if ((this.getPdfCostAndChargesCallback == null)) {
                this.getPdfCostAndChargesCallback = new System.Threading.SendOrPostCallback(this.OnGetPDFCostAndChargesCompleted);
            }
            this.InvokeAsync("wsGetPDFCostAndCharges", new object[] {
                        request}, this.getPdfCostAndChargesCallback, userState);
        }

        private void OnGetPDFCostAndChargesCompleted(object state) {
            // If no handler is attached, the call still goes to the server and its reply is
            // fetched and parsed. Only the notification is skipped.
            if ((this.getPdfCostAndChargesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.getPdfCostAndChargesCompleted(this, new wsGetPDFCostAndChargesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsCheckCodeBic", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCheckCodeBicOut wsCheckCodeBic(wsCheckCodeBicIn request) {
            // Invoke blocks the calling thread. Calling this on a UI thread freezes it until the
            // service answers; the Async form avoids that.
            object[] results = this.Invoke("wsCheckCodeBic", new object[] {
                        request});
            return ((wsCheckCodeBicOut)(results[0]));
        }

        public void wsCheckCodeBicAsync(wsCheckCodeBicIn request) {
            this.wsCheckCodeBicAsync(request, null);
        }
        
        public void wsCheckCodeBicAsync(wsCheckCodeBicIn request, object userState) {
            // The callback is created lazily rather than in the constructor, so operations that
            // are never called asynchronously never allocate one.
            if ((this.checkCodeBicCallback == null)) {
                this.checkCodeBicCallback = new System.Threading.SendOrPostCallback(this.OnCheckCodeBicCompleted);
            }
            this.InvokeAsync("wsCheckCodeBic", new object[] {
                        request}, this.checkCodeBicCallback, userState);
        }

        private void OnCheckCodeBicCompleted(object state) {
            // Completions for this operation come only through checkCodeBicCompleted. No other
            // handler here reads the results of wsCheckCodeBic.
            if ((this.checkCodeBicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.checkCodeBicCompleted(this, new wsCheckCodeBicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsDigicashInscription", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsDigicashInscriptionOut wsDigicashInscription(wsDigicashInscriptionIn request) {
            // A fault from the service is thrown from here as SoapException instead of being
            // returned inside wsDigicashInscriptionOut.
            object[] results = this.Invoke("wsDigicashInscription", new object[] {
                        request});
            return ((wsDigicashInscriptionOut)(results[0]));
        }

        public void wsDigicashInscriptionAsync(wsDigicashInscriptionIn request) {
            this.wsDigicashInscriptionAsync(request, null);
        }
        
        public void wsDigicashInscriptionAsync(wsDigicashInscriptionIn request, object userState) {
            // The same lazy-creation rule as the other operations applies, with its own field, so
            // callers never need to set it up themselves.
            if ((this.digicashInscriptionCallback == null)) {
                this.digicashInscriptionCallback = new System.Threading.SendOrPostCallback(this.OnDigicashInscriptionCompleted);
            }
            this.InvokeAsync("wsDigicashInscription", new object[] {
                        request}, this.digicashInscriptionCallback, userState);
        }

        private void OnDigicashInscriptionCompleted(object state) {
            // A failed call still raises the event. The exception arrives as Error in the args and
            // is not thrown on this thread.
            if ((this.digicashInscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.digicashInscriptionCompleted(this, new wsDigicashInscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsDigicashGetAccounts", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsDigicashGetAccountsOut wsDigicashGetAccounts(wsDigicashGetAccountsIn request) {
            // Wrapped parameter style makes the response element hold the return part, which the
            // serializer maps onto wsDigicashGetAccountsOut.
            object[] results = this.Invoke("wsDigicashGetAccounts", new object[] {
                        request});
            return ((wsDigicashGetAccountsOut)(results[0]));
        }

        public void wsDigicashGetAccountsAsync(wsDigicashGetAccountsIn request) {
            this.wsDigicashGetAccountsAsync(request, null);
        }
        
        public void wsDigicashGetAccountsAsync(wsDigicashGetAccountsIn request, object userState) {
            if ((this.digicashGetAccountsCallback == null)) {
                this.digicashGetAccountsCallback = new System.Threading.SendOrPostCallback(this.OnDigicashGetAccountsCompleted);
            }
            // The userState object is handed back untouched in the completion args. Any object the
            // caller chooses will do, including null.
            this.InvokeAsync("wsDigicashGetAccounts", new object[] {
                        request}, this.digicashGetAccountsCallback, userState);
        }

        private void OnDigicashGetAccountsCompleted(object state) {
            // The event is raised with this proxy as sender, so one handler can serve several
            // proxy instances and tell them apart.
            if ((this.digicashGetAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.digicashGetAccountsCompleted(this, new wsDigicashGetAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsRenewSession", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsRenewSessionOut wsRenewSession(wsRenewSessionIn request) {
            // Like every blocking method here, it runs on the caller's thread and leaves retries
            // and timeouts to the base class settings.
            object[] results = this.Invoke("wsRenewSession", new object[] {
                        request});
            return ((wsRenewSessionOut)(results[0]));
        }

        public void wsRenewSessionAsync(wsRenewSessionIn request) {
            this.wsRenewSessionAsync(request, null);
        }
        
        public void wsRenewSessionAsync(wsRenewSessionIn request, object userState) {
            // Holds its own callback instance, so overlapping wsRenewSession and other operation
            // calls never share a delegate.
            if ((this.renewSessionCallback == null)) {
                this.renewSessionCallback = new System.Threading.SendOrPostCallback(this.OnRenewSessionCompleted);
            }
            this.InvokeAsync("wsRenewSession", new object[] {
                        request}, this.renewSessionCallback, userState);
        }

        private void OnRenewSessionCompleted(object state) {
            // A cancelled call still comes through here, with Cancelled set to true. Handlers
            // should not treat that as success.
            if ((this.renewSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.renewSessionCompleted(this, new wsRenewSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsLogout", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsLogoutOut wsLogout(wsLogoutIn request) {
            // Uses the same request and response pattern. Any state this proxy keeps between calls
            // lives in the base class settings, not in this method.
            object[] results = this.Invoke("wsLogout", new object[] {
                        request});
            return ((wsLogoutOut)(results[0]));
        }

        public void wsLogoutAsync(wsLogoutIn request) {
            this.wsLogoutAsync(request, null);
        }
        
        public void wsLogoutAsync(wsLogoutIn request, object userState) {
            // Built on first asynchronous use. Later wsLogout calls reuse it without reallocating.
            if ((this.logoutCallback == null)) {
                this.logoutCallback = new System.Threading.SendOrPostCallback(this.OnLogoutCompleted);
            }
            this.InvokeAsync("wsLogout", new object[] {
                        request}, this.logoutCallback, userState);
        }

        private void OnLogoutCompleted(object state) {
            // With no subscriber, the outcome of an asynchronous wsLogout, including any error, is
            // never seen by the caller.
            if ((this.logoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.logoutCompleted(this, new wsLogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsFutureMovements", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsFutureMovementsOut wsFutureMovements(wsFutureMovementsIn request) {
            // The operation name string, the action URI and the method name all read
            // wsFutureMovements. Changing one without the others breaks the call.
            object[] results = this.Invoke("wsFutureMovements", new object[] {
                        request});
            return ((wsFutureMovementsOut)(results[0]));
        }

        public void wsFutureMovementsAsync(wsFutureMovementsIn request) {
            this.wsFutureMovementsAsync(request, null);
        }
        
        public void wsFutureMovementsAsync(wsFutureMovementsIn request, object userState) {
            // This operation and its Extended variant have separate callback fields, so their
            // completions never reach each other's handlers.
            if ((this.futureMovementsCallback == null)) {
                this.futureMovementsCallback = new System.Threading.SendOrPostCallback(this.OnFutureMovementsCompleted);
            }
            this.InvokeAsync("wsFutureMovements", new object[] {
                        request}, this.futureMovementsCallback, userState);
        }

        private void OnFutureMovementsCompleted(object state) {
            // Raises futureMovementsCompleted only. Subscribers of the Extended event are not
            // notified.
            if ((this.futureMovementsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.futureMovementsCompleted(this, new wsFutureMovementsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsFutureMovementsExtended", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsFutureMovementsExtendedOut wsFutureMovementsExtended(wsFutureMovementsExtendedIn request) {
            // A separate operation from wsFutureMovements, with its own request, response and
            // action. The two are not interchangeable.
            object[] results = this.Invoke("wsFutureMovementsExtended", new object[] {
                        request});
            return ((wsFutureMovementsExtendedOut)(results[0]));
        }

        public void wsFutureMovementsExtendedAsync(wsFutureMovementsExtendedIn request) {
            this.wsFutureMovementsExtendedAsync(request, null);
        }
        
        public void wsFutureMovementsExtendedAsync(wsFutureMovementsExtendedIn request, object userState) {
            // Same null check as the other operations, applied to this operation's own field.
            if ((this.futureMovementsExtendedCallback == null)) {
                this.futureMovementsExtendedCallback = new System.Threading.SendOrPostCallback(this.OnFutureMovementsExtendedCompleted);
            }
            this.InvokeAsync("wsFutureMovementsExtended", new object[] {
                        request}, this.futureMovementsExtendedCallback, userState);
        }

        private void OnFutureMovementsExtendedCompleted(object state) {
            // Unwraps the framework args into the Extended-specific args type so handlers receive
            // a typed result.
            if ((this.futureMovementsExtendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.futureMovementsExtendedCompleted(this, new wsFutureMovementsExtendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsAuthFinalize", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsAuthFinalizeOut wsAuthFinalize(wsAuthFinalizeIn request) {
            // wsAuthFinalize and wsAuthFinalizeUpgrade are separate service operations, each with
            // its own action, message types and callback field.
            object[] results = this.Invoke("wsAuthFinalize", new object[] {
                        request});
            return ((wsAuthFinalizeOut)(results[0]));
        }

        public void wsAuthFinalizeAsync(wsAuthFinalizeIn request) {
            this.wsAuthFinalizeAsync(request, null);
        }
        
        public void wsAuthFinalizeAsync(wsAuthFinalizeIn request, object userState) {
            // Created on first use and kept for the life of the proxy, so repeated calls do not
            // allocate a new delegate.
            if ((this.authFinalizeCallback == null)) {
                this.authFinalizeCallback = new System.Threading.SendOrPostCallback(this.OnAuthFinalizeCompleted);
            }
            this.InvokeAsync("wsAuthFinalize", new object[] {
                        request}, this.authFinalizeCallback, userState);
        }

        private void OnAuthFinalizeCompleted(object state) {
            // The four framework values are forwarded unchanged to the typed args. This method
            // adds no inspection or handling of errors.
            if ((this.authFinalizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.authFinalizeCompleted(this, new wsAuthFinalizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsAuthFinalizeUpgrade", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsAuthFinalizeUpgradeOut wsAuthFinalizeUpgrade(wsAuthFinalizeUpgradeIn request) {
            // Any exception from Invoke propagates to the caller unchanged, and no partial result
            // is returned.
            object[] results = this.Invoke("wsAuthFinalizeUpgrade", new object[] {
                        request});
            return ((wsAuthFinalizeUpgradeOut)(results[0]));
        }

        public void wsAuthFinalizeUpgradeAsync(wsAuthFinalizeUpgradeIn request) {
            this.wsAuthFinalizeUpgradeAsync(request, null);
        }
        
        public void wsAuthFinalizeUpgradeAsync(wsAuthFinalizeUpgradeIn request, object userState) {
            // Has its own callback field, distinct from authFinalizeCallback, so completions of
            // the two operations stay apart.
            if ((this.authFinalizeUpgradeCallback == null)) {
                this.authFinalizeUpgradeCallback = new System.Threading.SendOrPostCallback(this.OnAuthFinalizeUpgradeCompleted);
            }
            this.InvokeAsync("wsAuthFinalizeUpgrade", new object[] {
                        request}, this.authFinalizeUpgradeCallback, userState);
        }

        private void OnAuthFinalizeUpgradeCompleted(object state) {
            // Runs on the captured synchronization context, like the other completion handlers
            // here.
            if ((this.authFinalizeUpgradeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.authFinalizeUpgradeCompleted(this, new wsAuthFinalizeUpgradeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsSaveBeneficiary", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSaveBeneficiaryOut wsSaveBeneficiary(wsSaveBeneficiaryIn request) {
            // The request is serialized exactly as given. This method does no validation before
            // sending.
            object[] results = this.Invoke("wsSaveBeneficiary", new object[] {
                        request});
            return ((wsSaveBeneficiaryOut)(results[0]));
        }

        public void wsSaveBeneficiaryAsync(wsSaveBeneficiaryIn request) {
            this.wsSaveBeneficiaryAsync(request, null);
        }
        
        public void wsSaveBeneficiaryAsync(wsSaveBeneficiaryIn request, object userState) {
            // Follows the same lazy pattern. The delegate targets OnSaveBeneficiaryCompleted and
            // is reused for every later call.
            if ((this.saveBeneficiaryCallback == null)) {
                this.saveBeneficiaryCallback = new System.Threading.SendOrPostCallback(this.OnSaveBeneficiaryCompleted);
            }
            this.InvokeAsync("wsSaveBeneficiary", new object[] {
                        request}, this.saveBeneficiaryCallback, userState);
        }

        private void OnSaveBeneficiaryCompleted(object state) {
            // Handlers should check Error before trusting the result.
            if ((this.saveBeneficiaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(state));
                this.saveBeneficiaryCompleted(this, new wsSaveBeneficiaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.bank.example/wsRemoveBeneficiary", RequestNamespace="http://api.bank.example/", ResponseNamespace="http://api.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsRemoveBeneficiaryOut wsRemoveBeneficiary(wsRemoveBeneficiaryIn request) {
            // Follows the same blocking pattern: one request part out, one response part back,
            // cast to wsRemoveBeneficiaryOut.
            object[] results = this.Invoke("wsRemoveBeneficiary", new object[] {
                        request});
            return ((wsRemoveBeneficiaryOut)(results[0]));
        }

        public void wsRemoveBeneficiaryAsync(wsRemoveBeneficiaryIn request) {
            // Passes null userState, so overlapping removals cannot be told apart in their
            // completion args.
            this.wsRemoveBeneficiaryAsync(request, null);
        }
        
        public void wsRemoveBeneficiaryAsync(wsRemoveBeneficiaryIn request, object userState) {
            if ((this.removeBeneficiaryCallback == null)) {
                // This field is bound to OnWsRemoveBeneficiaryCompleted, whose name differs in
                // form from the other handlers. Renaming it means updating this line too.
                this.removeBeneficiaryCallback = new System.Threading.SendOrPostCallback(this.OnWsRemoveBeneficiaryCompleted);
            }
            // Last of the asynchronous starts here. The completion arrives through the callback
            // bound on the line above.
            this.InvokeAsync("wsRemoveBeneficiary", new object[] {
                        request}, this.removeBeneficiaryCallback, userState);
        }
    }
}
