/*
 * Wraps remote SOAP operations as methods on a partial client proxy derived from
 * SoapHttpClientProtocol, so callers make typed calls instead of building SOAP messages. Every
 * operation follows the same four-step shape. A blocking method calls Invoke and casts the first
 * element of the result array. One Async overload passes a null user state to a second, which
 * lazily creates and caches a SendOrPostCallback field and then calls InvokeAsync. A private
 * handler, which the base class calls when the request ends, raises the operation's Completed
 * event. The operation name string given to Invoke and InvokeAsync is the C# name of the blocking
 * method, so the two must change together.
 */
namespace core2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsSPensionGetDetailsByYear", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSPensionGetDetailsByYearOut wsSPensionGetDetailsByYear(wsSPensionGetDetailsByYearIn request) {
            // Invoke finds this method by the given name to read its SOAP attributes. It
            // serializes the argument array into a literal, wrapped request body, sends it, and
            // blocks until the response is deserialized. Renaming the method without changing this
            // string breaks the call. A SOAP fault returned by the server is thrown here as a
            // SoapException rather than returned as a value.
            object[] results = this.Invoke("wsSPensionGetDetailsByYear", new object[] {
                        request});
            // The operation has one return value, so it is at index 0. A null there passes through
            // the reference cast as a null result.
            return ((wsSPensionGetDetailsByYearOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsSPensionGetDetailsByYearAsync(wsSPensionGetDetailsByYearIn request) {
            // Passing null as user state means this call cannot be told apart from other
            // state-less calls by the UserState in its completion event.
            this.wsSPensionGetDetailsByYearAsync(request, null);
        }
        
        /// <remarks/>
        public void wsSPensionGetDetailsByYearAsync(wsSPensionGetDetailsByYearIn request, object userState) {
            // The callback delegate is created once and kept in a field, so later async calls
            // reuse it instead of allocating a new one each time.
            if ((this.wsSPensionGetDetailsByYearOperationCompleted == null)) {
                // The delegate targets the private handler below. The base class later calls it
                // with an InvokeCompletedEventArgs as its single argument.
                this.wsSPensionGetDetailsByYearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsSPensionGetDetailsByYearOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. When it
            // finishes, fails or is cancelled, the callback is posted to the synchronization
            // context captured at this call, so a call started on the UI thread completes on the
            // UI thread.
            this.InvokeAsync("wsSPensionGetDetailsByYear", new object[] {
                        request}, this.wsSPensionGetDetailsByYearOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. The argument is the
        /// InvokeCompletedEventArgs built by the base class, which is why the cast below is not
        /// checked.
        /// </summary>
        private void OnwsSPensionGetDetailsByYearOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded and is reported nowhere, including any
            // Error.
            if ((this.sPensionGetDetailsByYearCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // event args. Handlers should check Error and Cancelled before trusting any
                // result.
                this.sPensionGetDetailsByYearCompleted(this, new wsSPensionGetDetailsByYearCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsSPensionGetSimulation", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSPensionGetSimulationOut wsSPensionGetSimulation(wsSPensionGetSimulationIn request) {
            // The one-element array maps by position onto the method's single parameter. If
            // parameters are ever added, the array order must follow the parameter list.
            object[] results = this.Invoke("wsSPensionGetSimulation", new object[] {
                        request});
            // Index 0 holds the deserialized return element, cast to the simulation output type.
            return ((wsSPensionGetSimulationOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsSPensionGetSimulationAsync(wsSPensionGetSimulationIn request) {
            // Only supplies a null user state to the overload below.
            this.wsSPensionGetSimulationAsync(request, null);
        }
        
        /// <remarks/>
        public void wsSPensionGetSimulationAsync(wsSPensionGetSimulationIn request, object userState) {
            // Filled on the first async call for this operation. Later calls find it set and skip
            // the allocation.
            if ((this.wsSPensionGetSimulationOperationCompleted == null)) {
                this.wsSPensionGetSimulationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsSPensionGetSimulationOperationCompleted);
            }
            // Queues the request without blocking. The result arrives only through the handler
            // below, never as a return value.
            this.InvokeAsync("wsSPensionGetSimulation", new object[] {
                        request}, this.wsSPensionGetSimulationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class once this operation ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnwsSPensionGetSimulationOperationCompleted(object arg) {
            if ((this.sPensionGetSimulationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender, so one handler can serve several
                // proxy instances and still tell them apart.
                this.sPensionGetSimulationCompleted(this, new wsSPensionGetSimulationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsSPensionStartApplication", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSPensionStartApplicationOut wsSPensionStartApplication(wsSPensionStartApplicationIn request) {
            // Blocks the calling thread until the server answers or the inherited Timeout expires.
            // Calling it from a UI thread freezes that thread for the whole round trip.
            object[] results = this.Invoke("wsSPensionStartApplication", new object[] {
                        request});
            // The cast requires the deserialized element to be of the application output type or
            // null.
            return ((wsSPensionStartApplicationOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsSPensionStartApplicationAsync(wsSPensionStartApplicationIn request) {
            // Forwards to the two-argument overload with no user state.
            this.wsSPensionStartApplicationAsync(request, null);
        }
        
        /// <remarks/>
        public void wsSPensionStartApplicationAsync(wsSPensionStartApplicationIn request, object userState) {
            if ((this.wsSPensionStartApplicationOperationCompleted == null)) {
                // The delegate is bound to this instance's handler, so the events of the proxy
                // that started the call are the ones raised.
                this.wsSPensionStartApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsSPensionStartApplicationOperationCompleted);
            }
            // Only the request object is sent. Transport details such as the URL, credentials and
            // timeout come from the inherited properties at the moment of this call.
            this.InvokeAsync("wsSPensionStartApplication", new object[] {
                        request}, this.wsSPensionStartApplicationOperationCompleted, userState);
        }
        
        private void OnwsSPensionStartApplicationOperationCompleted(object arg) {
            // If nobody subscribed, the start-application result is simply not delivered.
            if ((this.sPensionStartApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data on in a typed wrapper specific to this operation.
                this.sPensionStartApplicationCompleted(this, new wsSPensionStartApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsSPensionStartOrder", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSPensionStartOrderOut wsSPensionStartOrder(wsSPensionStartOrderIn request) {
            // A network failure surfaces here as an exception from the underlying web request, not
            // as a result value, so callers handle those errors themselves.
            object[] results = this.Invoke("wsSPensionStartOrder", new object[] {
                        request});
            return ((wsSPensionStartOrderOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsSPensionStartOrderAsync(wsSPensionStartOrderIn request) {
            // Same forwarding as the other state-less overloads.
            this.wsSPensionStartOrderAsync(request, null);
        }
        
        /// <remarks/>
        public void wsSPensionStartOrderAsync(wsSPensionStartOrderIn request, object userState) {
            if ((this.wsSPensionStartOrderOperationCompleted == null)) {
                this.wsSPensionStartOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsSPensionStartOrderOperationCompleted);
            }
            // userState travels with the call and comes back unchanged in the completion event.
            // This lets a caller match replies when several order requests are pending at once.
            this.InvokeAsync("wsSPensionStartOrder", new object[] {
                        request}, this.wsSPensionStartOrderOperationCompleted, userState);
        }
        
        private void OnwsSPensionStartOrderOperationCompleted(object arg) {
            if ((this.sPensionStartOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's user state from the async call reaches the handler here through
                // invokeArgs.UserState.
                this.sPensionStartOrderCompleted(this, new wsSPensionStartOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsSPensionValidateOrder", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSPensionValidateOrderOut wsSPensionValidateOrder(wsSPensionValidateOrderIn request) {
            // Synchronous validation call. It returns only after the server reply has been fully
            // read and deserialized.
            object[] results = this.Invoke("wsSPensionValidateOrder", new object[] {
                        request});
            return ((wsSPensionValidateOrderOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsSPensionValidateOrderAsync(wsSPensionValidateOrderIn request) {
            // With null user state, the pending call cannot be singled out later by state.
            this.wsSPensionValidateOrderAsync(request, null);
        }
        
        /// <remarks/>
        public void wsSPensionValidateOrderAsync(wsSPensionValidateOrderIn request, object userState) {
            // The delegate is cached per proxy instance, not shared between instances.
            if ((this.wsSPensionValidateOrderOperationCompleted == null)) {
                this.wsSPensionValidateOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsSPensionValidateOrderOperationCompleted);
            }
            this.InvokeAsync("wsSPensionValidateOrder", new object[] {
                        request}, this.wsSPensionValidateOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the untyped completion callback into the typed validation event.
        /// </summary>
        private void OnwsSPensionValidateOrderOperationCompleted(object arg) {
            if ((this.sPensionValidateOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set here when the request failed. In that case handlers should not read
                // the result.
                this.sPensionValidateOrderCompleted(this, new wsSPensionValidateOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsSPensionSignContract", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSPensionSignContractOut wsSPensionSignContract(wsSPensionSignContractIn request) {
            // The signing request is sent as the single wrapped parameter of the operation.
            object[] results = this.Invoke("wsSPensionSignContract", new object[] {
                        request});
            return ((wsSPensionSignContractOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsSPensionSignContractAsync(wsSPensionSignContractIn request) {
            // Convenience overload for callers that do not track calls by state.
            this.wsSPensionSignContractAsync(request, null);
        }
        
        /// <remarks/>
        public void wsSPensionSignContractAsync(wsSPensionSignContractIn request, object userState) {
            if ((this.wsSPensionSignContractOperationCompleted == null)) {
                this.wsSPensionSignContractOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsSPensionSignContractOperationCompleted);
            }
            // Returns before the server has received or processed the signing request. Completion
            // is known only once the event fires.
            this.InvokeAsync("wsSPensionSignContract", new object[] {
                        request}, this.wsSPensionSignContractOperationCompleted, userState);
        }
        
        private void OnwsSPensionSignContractOperationCompleted(object arg) {
            if ((this.sPensionSignContractCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the pending call was aborted through the inherited
                // CancelAsync with the same user state.
                this.sPensionSignContractCompleted(this, new wsSPensionSignContractCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsSPensionResumeOrder", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSPensionResumeOrderOut wsSPensionResumeOrder(wsSPensionResumeOrderIn request) {
            // The string must equal this method's name, since Invoke locates the method's SOAP
            // metadata by it.
            object[] results = this.Invoke("wsSPensionResumeOrder", new object[] {
                        request});
            return ((wsSPensionResumeOrderOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsSPensionResumeOrderAsync(wsSPensionResumeOrderIn request) {
            // Supplies null as the user state.
            this.wsSPensionResumeOrderAsync(request, null);
        }
        
        /// <remarks/>
        public void wsSPensionResumeOrderAsync(wsSPensionResumeOrderIn request, object userState) {
            if ((this.wsSPensionResumeOrderOperationCompleted == null)) {
                this.wsSPensionResumeOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsSPensionResumeOrderOperationCompleted);
            }
            // Starts the resume request in the background and hands completion to the cached
            // callback.
            this.InvokeAsync("wsSPensionResumeOrder", new object[] {
                        request}, this.wsSPensionResumeOrderOperationCompleted, userState);
        }
        
        private void OnwsSPensionResumeOrderOperationCompleted(object arg) {
            if ((this.sPensionResumeOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the resume event with the raw results and status taken from the base
                // class arguments.
                this.sPensionResumeOrderCompleted(this, new wsSPensionResumeOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsSPensionCancelOrder", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSPensionCancelOrderOut wsSPensionCancelOrder(wsSPensionCancelOrderIn request) {
            // Blocks until the cancel-order reply is back. This is a server operation, unrelated
            // to cancelling a pending async call on the client.
            object[] results = this.Invoke("wsSPensionCancelOrder", new object[] {
                        request});
            return ((wsSPensionCancelOrderOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsSPensionCancelOrderAsync(wsSPensionCancelOrderIn request) {
            // Same as the two-argument overload with a null user state.
            this.wsSPensionCancelOrderAsync(request, null);
        }
        
        /// <remarks/>
        public void wsSPensionCancelOrderAsync(wsSPensionCancelOrderIn request, object userState) {
            if ((this.wsSPensionCancelOrderOperationCompleted == null)) {
                this.wsSPensionCancelOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsSPensionCancelOrderOperationCompleted);
            }
            // A pending call started here can be aborted from the client with the inherited
            // CancelAsync, passing the same userState object.
            this.InvokeAsync("wsSPensionCancelOrder", new object[] {
                        request}, this.wsSPensionCancelOrderOperationCompleted, userState);
        }
        
        private void OnwsSPensionCancelOrderOperationCompleted(object arg) {
            // The event is read before raising, so no handler call is made when nothing is
            // attached.
            if ((this.sPensionCancelOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sPensionCancelOrderCompleted(this, new wsSPensionCancelOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsGetLicences", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetLicencesOut wsGetLicences(wsGetLicencesIn prq) {
            // The parameter name differs from the other operations, but it is still sent as the
            // one wrapped request argument.
            object[] results = this.Invoke("wsGetLicences", new object[] {
                        prq});
            return ((wsGetLicencesOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsGetLicencesAsync(wsGetLicencesIn prq) {
            // Forwards the licences request with no user state.
            this.wsGetLicencesAsync(prq, null);
        }
        
        /// <remarks/>
        public void wsGetLicencesAsync(wsGetLicencesIn prq, object userState) {
            if ((this.wsGetLicencesOperationCompleted == null)) {
                this.wsGetLicencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsGetLicencesOperationCompleted);
            }
            // The licences request is queued and the cached delegate is handed over for
            // completion.
            this.InvokeAsync("wsGetLicences", new object[] {
                        prq}, this.wsGetLicencesOperationCompleted, userState);
        }
        
        private void OnwsGetLicencesOperationCompleted(object arg) {
            if ((this.getLicencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion for the licences call is delivered through this typed event.
                this.getLicencesCompleted(this, new wsGetLicencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsInitTestConnection", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool wsInitTestConnection(wsInitTestConnectionIn request) {
            // Sends the test-connection request and waits for a plain boolean reply instead of an
            // output object.
            object[] results = this.Invoke("wsInitTestConnection", new object[] {
                        request});
            // The bool is unboxed from the object array. Unlike the reference-typed results, a
            // null here would throw a NullReferenceException rather than pass through.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void wsInitTestConnectionAsync(wsInitTestConnectionIn request) {
            this.wsInitTestConnectionAsync(request, null);
        }
        
        /// <remarks/>
        public void wsInitTestConnectionAsync(wsInitTestConnectionIn request, object userState) {
            if ((this.wsInitTestConnectionOperationCompleted == null)) {
                // Bound on the first async test-connection call.
                this.wsInitTestConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsInitTestConnectionOperationCompleted);
            }
            // The boolean reply reaches the completion handler through the Results array, not as a
            // return value.
            this.InvokeAsync("wsInitTestConnection", new object[] {
                        request}, this.wsInitTestConnectionOperationCompleted, userState);
        }
        
        private void OnwsInitTestConnectionOperationCompleted(object arg) {
            if ((this.initTestConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the same four values as for every other operation.
                this.initTestConnectionCompleted(this, new wsInitTestConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsTestExceptionHandling", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string wsTestExceptionHandling() {
            // The operation takes no parameters, so an empty array is sent and the wrapped request
            // element has no child elements.
            object[] results = this.Invoke("wsTestExceptionHandling", new object[0]);
            // The single string return value is at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void wsTestExceptionHandlingAsync() {
            // With no request parameter, the lone null argument picks the userState overload.
            this.wsTestExceptionHandlingAsync(null);
        }
        
        /// <remarks/>
        public void wsTestExceptionHandlingAsync(object userState) {
            if ((this.wsTestExceptionHandlingOperationCompleted == null)) {
                this.wsTestExceptionHandlingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsTestExceptionHandlingOperationCompleted);
            }
            // Starts the parameterless call with an empty argument array and the cached callback.
            this.InvokeAsync("wsTestExceptionHandling", new object[0], this.wsTestExceptionHandlingOperationCompleted, userState);
        }
        
        private void OnwsTestExceptionHandlingOperationCompleted(object arg) {
            if ((this.testExceptionHandlingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the exception-handling test event. Any server fault shows up in Error,
                // not as a thrown exception.
                this.testExceptionHandlingCompleted(this, new wsTestExceptionHandlingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsPayconiqRegister", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqRegisterOut wsPayconiqRegister(wsPayconiqRegisterIn pRQ) {
            // Blocking registration call. A server fault is thrown as a SoapException.
            object[] results = this.Invoke("wsPayconiqRegister", new object[] {
                        pRQ});
            return ((wsPayconiqRegisterOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsPayconiqRegisterAsync(wsPayconiqRegisterIn pRQ) {
            // Passes a null user state to the overload below.
            this.wsPayconiqRegisterAsync(pRQ, null);
        }
        
        /// <remarks/>
        public void wsPayconiqRegisterAsync(wsPayconiqRegisterIn pRQ, object userState) {
            if ((this.wsPayconiqRegisterOperationCompleted == null)) {
                this.wsPayconiqRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsPayconiqRegisterOperationCompleted);
            }
            // Sends the registration request in the background and returns immediately.
            this.InvokeAsync("wsPayconiqRegister", new object[] {
                        pRQ}, this.wsPayconiqRegisterOperationCompleted, userState);
        }
        
        private void OnwsPayconiqRegisterOperationCompleted(object arg) {
            if ((this.payconiqRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the registration outcome through its typed completion event.
                this.payconiqRegisterCompleted(this, new wsPayconiqRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsPayconiqValidateSms", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqValidateSmsOut wsPayconiqValidateSms(wsPayconiqValidateSmsIn pRQ) {
            // Sends the SMS validation request and waits for the typed output.
            object[] results = this.Invoke("wsPayconiqValidateSms", new object[] {
                        pRQ});
            return ((wsPayconiqValidateSmsOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsPayconiqValidateSmsAsync(wsPayconiqValidateSmsIn pRQ) {
            // State-less form of the async SMS validation call.
            this.wsPayconiqValidateSmsAsync(pRQ, null);
        }
        
        /// <remarks/>
        public void wsPayconiqValidateSmsAsync(wsPayconiqValidateSmsIn pRQ, object userState) {
            // Created once per proxy instance on the first async SMS validation.
            if ((this.wsPayconiqValidateSmsOperationCompleted == null)) {
                this.wsPayconiqValidateSmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsPayconiqValidateSmsOperationCompleted);
            }
            // The result is delivered later through the handler below.
            this.InvokeAsync("wsPayconiqValidateSms", new object[] {
                        pRQ}, this.wsPayconiqValidateSmsOperationCompleted, userState);
        }
        
        private void OnwsPayconiqValidateSmsOperationCompleted(object arg) {
            if ((this.payconiqValidateSmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion values for the SMS validation event.
                this.payconiqValidateSmsCompleted(this, new wsPayconiqValidateSmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsPayconiqUnregister", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqUnregisterOut wsPayconiqUnregister(wsPayconiqUnregisterIn pRQ) {
            // Blocking unregister call. It returns the deserialized output or throws on a fault or
            // transport error.
            object[] results = this.Invoke("wsPayconiqUnregister", new object[] {
                        pRQ});
            return ((wsPayconiqUnregisterOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsPayconiqUnregisterAsync(wsPayconiqUnregisterIn pRQ) {
            // Forwards with no user state.
            this.wsPayconiqUnregisterAsync(pRQ, null);
        }
        
        /// <remarks/>
        public void wsPayconiqUnregisterAsync(wsPayconiqUnregisterIn pRQ, object userState) {
            if ((this.wsPayconiqUnregisterOperationCompleted == null)) {
                this.wsPayconiqUnregisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwsPayconiqUnregisterOperationCompleted);
            }
            // Queues the unregister request with the cached completion callback.
            this.InvokeAsync("wsPayconiqUnregister", new object[] {
                        pRQ}, this.wsPayconiqUnregisterOperationCompleted, userState);
        }
        
        private void OnwsPayconiqUnregisterOperationCompleted(object arg) {
            if ((this.payconiqUnregisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the unregister event. It is skipped when there are no subscribers.
                this.payconiqUnregisterCompleted(this, new wsPayconiqUnregisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://bankservice.example/wsPayconiqUserAccountsAndPhoneNumbers", RequestNamespace="http://bankservice.example/", ResponseNamespace="http://bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqUserAccountsAndPhoneNumbersOut wsPayconiqUserAccountsAndPhoneNumbers(wsPayconiqUserAccountsAndPhoneNumbersIn pRQ) {
            // Sends the accounts and phone numbers request as the one wrapped argument.
            object[] results = this.Invoke("wsPayconiqUserAccountsAndPhoneNumbers", new object[] {
                        pRQ});
            // Casts the first result to the accounts and phone numbers output type. A null passes
            // through as null.
            return ((wsPayconiqUserAccountsAndPhoneNumbersOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsPayconiqUserAccountsAndPhoneNumbersAsync(wsPayconiqUserAccountsAndPhoneNumbersIn pRQ) {
            // Passes null as user state to the full async overload.
            this.wsPayconiqUserAccountsAndPhoneNumbersAsync(pRQ, null);
        }
        
        /// <remarks/>
        public void wsPayconiqUserAccountsAndPhoneNumbersAsync(wsPayconiqUserAccountsAndPhoneNumbersIn pRQ, object userState) {
            if ((this.wsPayconiqUserAccountsAndPhoneNumbersOperationCompleted == null)) {
                // This delegate targets OnUserAccountsAndPhoneNumbersOperationCompleted, which
                // does not follow the ws-prefixed handler naming of the other operations. Changes
                // to completion handling for this operation belong in that method.
                this.wsPayconiqUserAccountsAndPhoneNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserAccountsAndPhoneNumbersOperationCompleted);
            }
            // Starts the request in the background. When it ends, completion goes to the handler
            // bound above.
            this.InvokeAsync("wsPayconiqUserAccountsAndPhoneNumbers", new object[] {
                        pRQ}, this.wsPayconiqUserAccountsAndPhoneNumbersOperationCompleted, userState);
        }
    }
}
