/*
 * Wraps fifteen operations of a SOAP banking service as typed methods on the SAPROXY client, each
 * offered as a blocking call and as an event-based asynchronous call. A blocking call passes the
 * operation name and a zero- or one-element argument array to the inherited Invoke, which
 * serializes a document/literal wrapped request and returns the deserialized reply as element 0 of
 * an object array, cast here to the operation's reply type. An asynchronous call creates one
 * SendOrPostCallback per operation on first use, stores it in a field, and hands it to InvokeAsync
 * with the caller's userState. When the exchange ends, that callback repackages the generic
 * completion data into operation-specific event args and raises the matching completed event if a
 * handler is attached.
 */
namespace core2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action URI and the request and response namespaces must match the service contract
        /// exactly, or the server will not route or parse the call. Literal use with the Wrapped
        /// style puts the request inside an element named after the operation. Preserve keeps the
        /// Xamarin linker from stripping this method, which the SOAP protocol locates by
        /// reflection.
        /// </summary>
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsGetSecurityDetail", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetSecurityDetailOut wsGetSecurityDetail(wsGetSecurityDetailIn request) {
            // Invoke looks up this method's SOAP metadata by the string name, so the string must
            // stay identical to the C# method name if either is renamed. A SOAP fault or a
            // transport failure surfaces here as an exception, not as a returned value.
            object[] results = this.Invoke("wsGetSecurityDetail", new object[] {
                        request});
            // The reply array has one slot per return value. This operation returns one value, so
            // index 0 holds the deserialized wsGetSecurityDetailOut.
            return ((wsGetSecurityDetailOut)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completed event's UserState is null. Use the
        /// two-argument overload when several calls may be pending and must be told apart.
        /// </summary>
        public void wsGetSecurityDetailAsync(wsGetSecurityDetailIn request) {
            this.wsGetSecurityDetailAsync(request, null);
        }
        
        /// <summary>
        /// The callback delegate is built only when the field is still null, so the first
        /// asynchronous call allocates it and every later call reuses the same instance.
        /// </summary>
        public void wsGetSecurityDetailAsync(wsGetSecurityDetailIn request, object userState) {
            if ((this.getSecurityDetailCallback == null)) {
                this.getSecurityDetailCallback = new System.Threading.SendOrPostCallback(this.OnGetSecurityDetailCompleted);
            }
            // InvokeAsync returns immediately. When the exchange ends, the cached callback
            // receives an InvokeCompletedEventArgs, posted through the synchronization context
            // captured at this call, so a caller on a UI thread gets completion back on that
            // thread.
            this.InvokeAsync("wsGetSecurityDetail", new object[] {
                        request}, this.getSecurityDetailCallback, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous call. If no handler is subscribed, the result,
        /// including any error or cancellation, is discarded without notice.
        /// </summary>
        private void OnGetSecurityDetailCompleted(object arg) {
            if ((this.getSecurityDetailCompleted != null)) {
                // InvokeAsync supplies an InvokeCompletedEventArgs as the callback argument, so
                // this cast holds. Its Results, Error, Cancelled and UserState are passed into the
                // typed args, which expose the reply as wsGetSecurityDetailOut.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSecurityDetailCompleted(this, new wsGetSecurityDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations: one action URI, one shared namespace, literal
        /// wrapped encoding, and linker preservation.
        /// </summary>
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsGetLimits", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetLimitsOut wsGetLimits() {
            // The operation takes no parameters, so an empty array is sent and the wrapped request
            // element has no children. The reply still arrives as a one-element array.
            object[] results = this.Invoke("wsGetLimits", new object[0]);
            // Casts the single returned object to wsGetLimitsOut. A mismatch between this type and
            // the service's response schema would show up as a deserialization failure inside
            // Invoke, before this line runs.
            return ((wsGetLimitsOut)(results[0]));
        }
        
        /// <summary>
        /// Parameterless operation: only the userState can vary, and this overload fixes it to
        /// null.
        /// </summary>
        public void wsGetLimitsAsync() {
            this.wsGetLimitsAsync(null);
        }
        
        /// <summary>
        /// The callback is cached exactly as for the other operations. Because the operation has no
        /// request object, userState is the only way to correlate this call with its completion.
        /// </summary>
        public void wsGetLimitsAsync(object userState) {
            if ((this.getLimitsCallback == null)) {
                this.getLimitsCallback = new System.Threading.SendOrPostCallback(this.OnGetLimitsCompleted);
            }
            // An empty argument array mirrors the blocking form, so both paths produce the same
            // request on the wire.
            this.InvokeAsync("wsGetLimits", new object[0], this.getLimitsCallback, userState);
        }
        
        /// <summary>
        /// Raises getLimitsCompleted only when a handler is attached. The Error property should be
        /// checked before reading the result, because a failed call still reaches this method.
        /// </summary>
        private void OnGetLimitsCompleted(object arg) {
            if ((this.getLimitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLimitsCompleted(this, new wsGetLimitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another parameterless operation bound under the same namespace and encoding as the rest.
        /// </summary>
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsGetAllRecurrentPayments", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetAllRecurrentPaymentsOut wsGetAllRecurrentPayments() {
            // No arguments are sent. The full reply comes back in one wsGetAllRecurrentPaymentsOut
            // object rather than through several return values.
            object[] results = this.Invoke("wsGetAllRecurrentPayments", new object[0]);
            return ((wsGetAllRecurrentPaymentsOut)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void wsGetAllRecurrentPaymentsAsync() {
            this.wsGetAllRecurrentPaymentsAsync(null);
        }
        
        /// <summary>
        /// After the first call, the stored callback is reused for every later request of this
        /// operation.
        /// </summary>
        public void wsGetAllRecurrentPaymentsAsync(object userState) {
            if ((this.getAllRecurrentPaymentsCallback == null)) {
                this.getAllRecurrentPaymentsCallback = new System.Threading.SendOrPostCallback(this.OnGetAllRecurrentPaymentsCompleted);
            }
            // The name string passed to InvokeAsync has to match the blocking method's name,
            // because the asynchronous path resolves the same SOAP metadata by that name.
            this.InvokeAsync("wsGetAllRecurrentPayments", new object[0], this.getAllRecurrentPaymentsCallback, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into wsGetAllRecurrentPaymentsCompletedEventArgs
        /// for subscribers.
        /// </summary>
        private void OnGetAllRecurrentPaymentsCompleted(object arg) {
            if ((this.getAllRecurrentPaymentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllRecurrentPaymentsCompleted(this, new wsGetAllRecurrentPaymentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsGetOrpe", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Orpe wsGetOrpe(wsGetOrpeIn request) {
            // The one-element array carries wsGetOrpeIn as the single wrapped parameter.
            object[] results = this.Invoke("wsGetOrpe", new object[] {
                        request});
            // Unlike most operations here, the reply type is Orpe itself rather than an Out type,
            // so the cast targets Orpe while the request still uses the In type.
            return ((Orpe)(results[0]));
        }
        
        /// <summary>
        /// Null userState: the completed event cannot be tied back to a particular request.
        /// </summary>
        public void wsGetOrpeAsync(wsGetOrpeIn request) {
            this.wsGetOrpeAsync(request, null);
        }
        
        /// <summary>
        /// Supplying a userState lets a handler match results. For example, calling with request r
        /// and userState 7 yields event args whose UserState is 7.
        /// </summary>
        public void wsGetOrpeAsync(wsGetOrpeIn request, object userState) {
            if ((this.getOrpeCallback == null)) {
                this.getOrpeCallback = new System.Threading.SendOrPostCallback(this.OnGetOrpeCompleted);
            }
            this.InvokeAsync("wsGetOrpe", new object[] {
                        request}, this.getOrpeCallback, userState);
        }
        
        /// <summary>
        /// Builds wsGetOrpeCompletedEventArgs from the four completion values and raises
        /// getOrpeCompleted with this proxy as the sender.
        /// </summary>
        private void OnGetOrpeCompleted(object arg) {
            if ((this.getOrpeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrpeCompleted(this, new wsGetOrpeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsGetDomiciliation", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Domiciliation wsGetDomiciliation(wsGetDomIn request) {
            // The request type is wsGetDomIn, a shorter name than the operation, so the In type
            // cannot be derived from the operation name.
            object[] results = this.Invoke("wsGetDomiciliation", new object[] {
                        request});
            // The reply is deserialized straight into a Domiciliation object, with no Out wrapper.
            return ((Domiciliation)(results[0]));
        }
        
        /// <summary>
        /// Short overload that passes a null userState.
        /// </summary>
        public void wsGetDomiciliationAsync(wsGetDomIn request) {
            this.wsGetDomiciliationAsync(request, null);
        }
        
        /// <summary>
        /// The callback field is set once and then shared by every later call of this operation on
        /// this proxy instance.
        /// </summary>
        public void wsGetDomiciliationAsync(wsGetDomIn request, object userState) {
            if ((this.getDomiciliationCallback == null)) {
                this.getDomiciliationCallback = new System.Threading.SendOrPostCallback(this.OnGetDomiciliationCompleted);
            }
            this.InvokeAsync("wsGetDomiciliation", new object[] {
                        request}, this.getDomiciliationCallback, userState);
        }
        
        /// <summary>
        /// With no subscriber attached, completion of wsGetDomiciliation has no visible effect.
        /// </summary>
        private void OnGetDomiciliationCompleted(object arg) {
            if ((this.getDomiciliationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDomiciliationCompleted(this, new wsGetDomiciliationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsHandleOrpe", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandleOrpeOut wsHandleOrpe(wsHandleOrpeIn request) {
            // Sends wsHandleOrpeIn as the only parameter of the wrapped request.
            object[] results = this.Invoke("wsHandleOrpe", new object[] {
                        request});
            // The reply object is cast to wsHandleOrpeOut. A fault from the server throws from
            // Invoke and never reaches this cast.
            return ((wsHandleOrpeOut)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void wsHandleOrpeAsync(wsHandleOrpeIn request) {
            this.wsHandleOrpeAsync(request, null);
        }
        
        /// <summary>
        /// The callback is created lazily, then the request is handed to InvokeAsync with the
        /// caller's state.
        /// </summary>
        public void wsHandleOrpeAsync(wsHandleOrpeIn request, object userState) {
            if ((this.handleOrpeCallback == null)) {
                this.handleOrpeCallback = new System.Threading.SendOrPostCallback(this.OnHandleOrpeCompleted);
            }
            this.InvokeAsync("wsHandleOrpe", new object[] {
                        request}, this.handleOrpeCallback, userState);
        }
        
        /// <summary>
        /// Repackages Results, Error, Cancelled and UserState into wsHandleOrpeCompletedEventArgs.
        /// </summary>
        private void OnHandleOrpeCompleted(object arg) {
            if ((this.handleOrpeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.handleOrpeCompleted(this, new wsHandleOrpeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsHandleDomiciliation", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandleDomiciliationOut wsHandleDomiciliation(wsHandleDomiciliationIn request) {
            // Sends wsHandleDomiciliationIn as the single wrapped argument.
            object[] results = this.Invoke("wsHandleDomiciliation", new object[] {
                        request});
            // Casts element 0 of the one-value reply to wsHandleDomiciliationOut.
            return ((wsHandleDomiciliationOut)(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void wsHandleDomiciliationAsync(wsHandleDomiciliationIn request) {
            this.wsHandleDomiciliationAsync(request, null);
        }
        
        /// <summary>
        /// After the first call, the stored delegate is reused instead of being rebuilt.
        /// </summary>
        public void wsHandleDomiciliationAsync(wsHandleDomiciliationIn request, object userState) {
            if ((this.handleDomiciliationCallback == null)) {
                this.handleDomiciliationCallback = new System.Threading.SendOrPostCallback(this.OnHandleDomiciliationCompleted);
            }
            this.InvokeAsync("wsHandleDomiciliation", new object[] {
                        request}, this.handleDomiciliationCallback, userState);
        }
        
        /// <summary>
        /// Raises handleDomiciliationCompleted only when subscribed. Errors are delivered through
        /// the args rather than thrown.
        /// </summary>
        private void OnHandleDomiciliationCompleted(object arg) {
            if ((this.handleDomiciliationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.handleDomiciliationCompleted(this, new wsHandleDomiciliationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsGetDortelioRekey", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetDortelioRekeyOut wsGetDortelioRekey() {
            // Parameterless request: the empty array yields an empty wrapped element, and the
            // reply carries a single wsGetDortelioRekeyOut.
            object[] results = this.Invoke("wsGetDortelioRekey", new object[0]);
            return ((wsGetDortelioRekeyOut)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the overload that does the work.
        /// </summary>
        public void wsGetDortelioRekeyAsync() {
            this.wsGetDortelioRekeyAsync(null);
        }
        
        /// <summary>
        /// Because the operation has no request object, userState is the only caller-supplied value
        /// that comes back in the completion event.
        /// </summary>
        public void wsGetDortelioRekeyAsync(object userState) {
            if ((this.getDortelioRekeyCallback == null)) {
                this.getDortelioRekeyCallback = new System.Threading.SendOrPostCallback(this.OnGetDortelioRekeyCompleted);
            }
            this.InvokeAsync("wsGetDortelioRekey", new object[0], this.getDortelioRekeyCallback, userState);
        }
        
        /// <summary>
        /// Turns the completion data into wsGetDortelioRekeyCompletedEventArgs and raises the event
        /// with this proxy as the sender.
        /// </summary>
        private void OnGetDortelioRekeyCompleted(object arg) {
            if ((this.getDortelioRekeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDortelioRekeyCompleted(this, new wsGetDortelioRekeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsHandleDortelioRekey", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandleDortelioRekeyOut wsHandleDortelioRekey(wsHandleDortelioRekeyIn request) {
            // Sends wsHandleDortelioRekeyIn as the wrapped body's single parameter.
            object[] results = this.Invoke("wsHandleDortelioRekey", new object[] {
                        request});
            // The single returned object is cast to wsHandleDortelioRekeyOut.
            return ((wsHandleDortelioRekeyOut)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void wsHandleDortelioRekeyAsync(wsHandleDortelioRekeyIn request) {
            this.wsHandleDortelioRekeyAsync(request, null);
        }
        
        /// <summary>
        /// Creates and caches the callback on first use, then starts the asynchronous exchange.
        /// </summary>
        public void wsHandleDortelioRekeyAsync(wsHandleDortelioRekeyIn request, object userState) {
            if ((this.handleDortelioRekeyCallback == null)) {
                this.handleDortelioRekeyCallback = new System.Threading.SendOrPostCallback(this.OnHandleDortelioRekeyCompleted);
            }
            this.InvokeAsync("wsHandleDortelioRekey", new object[] {
                        request}, this.handleDortelioRekeyCallback, userState);
        }
        
        /// <summary>
        /// Delivers the outcome through handleDortelioRekeyCompleted when a handler is attached,
        /// and otherwise discards it.
        /// </summary>
        private void OnHandleDortelioRekeyCompleted(object arg) {
            if ((this.handleDortelioRekeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.handleDortelioRekeyCompleted(this, new wsHandleDortelioRekeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsSecuritiesFinancialInstrumentsOverview", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesFinancialInstrumentsOverviewOut wsSecuritiesFinancialInstrumentsOverview(wsSecuritiesFinancialInstrumentsOverviewIn request) {
            // Sends the overview request as the single wrapped parameter, under the operation name
            // that also appears in the action URI.
            object[] results = this.Invoke("wsSecuritiesFinancialInstrumentsOverview", new object[] {
                        request});
            // Casts the reply to wsSecuritiesFinancialInstrumentsOverviewOut.
            return ((wsSecuritiesFinancialInstrumentsOverviewOut)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void wsSecuritiesFinancialInstrumentsOverviewAsync(wsSecuritiesFinancialInstrumentsOverviewIn request) {
            this.wsSecuritiesFinancialInstrumentsOverviewAsync(request, null);
        }
        
        /// <summary>
        /// The callback field is filled once and reused. The name string passed to InvokeAsync must
        /// match the blocking method's name.
        /// </summary>
        public void wsSecuritiesFinancialInstrumentsOverviewAsync(wsSecuritiesFinancialInstrumentsOverviewIn request, object userState) {
            if ((this.securitiesFinancialInstrumentsOverviewCallback == null)) {
                this.securitiesFinancialInstrumentsOverviewCallback = new System.Threading.SendOrPostCallback(this.OnSecuritiesFinancialInstrumentsOverviewCompleted);
            }
            this.InvokeAsync("wsSecuritiesFinancialInstrumentsOverview", new object[] {
                        request}, this.securitiesFinancialInstrumentsOverviewCallback, userState);
        }
        
        /// <summary>
        /// Wraps the completion values in
        /// wsSecuritiesFinancialInstrumentsOverviewCompletedEventArgs for subscribers.
        /// </summary>
        private void OnSecuritiesFinancialInstrumentsOverviewCompleted(object arg) {
            if ((this.securitiesFinancialInstrumentsOverviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.securitiesFinancialInstrumentsOverviewCompleted(this, new wsSecuritiesFinancialInstrumentsOverviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsSecuritiesFinancialInstrumentsComplete", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesFinancialInstrumentsCompleteOut wsSecuritiesFinancialInstrumentsComplete(wsSecuritiesFinancialInstrumentsCompleteIn request) {
            // Sends the wsSecuritiesFinancialInstrumentsCompleteIn request as the one wrapped
            // argument.
            object[] results = this.Invoke("wsSecuritiesFinancialInstrumentsComplete", new object[] {
                        request});
            // Casts element 0 to wsSecuritiesFinancialInstrumentsCompleteOut.
            return ((wsSecuritiesFinancialInstrumentsCompleteOut)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void wsSecuritiesFinancialInstrumentsCompleteAsync(wsSecuritiesFinancialInstrumentsCompleteIn request) {
            this.wsSecuritiesFinancialInstrumentsCompleteAsync(request, null);
        }
        
        /// <summary>
        /// Lazily binds the callback to its completion handler, then starts the call.
        /// </summary>
        public void wsSecuritiesFinancialInstrumentsCompleteAsync(wsSecuritiesFinancialInstrumentsCompleteIn request, object userState) {
            if ((this.securitiesFinancialInstrumentsCompleteCallback == null)) {
                this.securitiesFinancialInstrumentsCompleteCallback = new System.Threading.SendOrPostCallback(this.OnSecuritiesFinancialInstrumentsCompleteCompleted);
            }
            this.InvokeAsync("wsSecuritiesFinancialInstrumentsComplete", new object[] {
                        request}, this.securitiesFinancialInstrumentsCompleteCallback, userState);
        }
        
        /// <summary>
        /// The handler name repeats Completed because the operation name itself ends in Complete.
        /// It raises securitiesFinancialInstrumentsCompleteCompleted when subscribed.
        /// </summary>
        private void OnSecuritiesFinancialInstrumentsCompleteCompleted(object arg) {
            if ((this.securitiesFinancialInstrumentsCompleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.securitiesFinancialInstrumentsCompleteCompleted(this, new wsSecuritiesFinancialInstrumentsCompleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsSecuritiesGetOrderBook", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesGetOrderBookOut wsSecuritiesGetOrderBook(wsSecuritiesGetOrderBookIn request) {
            // Sends the order-book request as a single wrapped parameter.
            object[] results = this.Invoke("wsSecuritiesGetOrderBook", new object[] {
                        request});
            // Casts the reply to wsSecuritiesGetOrderBookOut.
            return ((wsSecuritiesGetOrderBookOut)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void wsSecuritiesGetOrderBookAsync(wsSecuritiesGetOrderBookIn request) {
            this.wsSecuritiesGetOrderBookAsync(request, null);
        }
        
        /// <summary>
        /// Caches the callback and starts the asynchronous order-book request.
        /// </summary>
        public void wsSecuritiesGetOrderBookAsync(wsSecuritiesGetOrderBookIn request, object userState) {
            if ((this.securitiesGetOrderBookCallback == null)) {
                this.securitiesGetOrderBookCallback = new System.Threading.SendOrPostCallback(this.OnSecuritiesGetOrderBookCompleted);
            }
            this.InvokeAsync("wsSecuritiesGetOrderBook", new object[] {
                        request}, this.securitiesGetOrderBookCallback, userState);
        }
        
        /// <summary>
        /// Raises securitiesGetOrderBookCompleted with typed args when a handler is attached.
        /// </summary>
        private void OnSecuritiesGetOrderBookCompleted(object arg) {
            if ((this.securitiesGetOrderBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.securitiesGetOrderBookCompleted(this, new wsSecuritiesGetOrderBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsSecuritiesCancelOrderBook", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesCancelOrderBookOut wsSecuritiesCancelOrderBook(wsSecuritiesCancelOrderBookIn request) {
            // Sends the cancel request as the single wrapped argument. A SOAP fault arrives as an
            // exception thrown from here.
            object[] results = this.Invoke("wsSecuritiesCancelOrderBook", new object[] {
                        request});
            // Casts the reply to wsSecuritiesCancelOrderBookOut.
            return ((wsSecuritiesCancelOrderBookOut)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void wsSecuritiesCancelOrderBookAsync(wsSecuritiesCancelOrderBookIn request) {
            this.wsSecuritiesCancelOrderBookAsync(request, null);
        }
        
        /// <summary>
        /// Creates the callback once, then hands the cancel request to InvokeAsync.
        /// </summary>
        public void wsSecuritiesCancelOrderBookAsync(wsSecuritiesCancelOrderBookIn request, object userState) {
            if ((this.securitiesCancelOrderBookCallback == null)) {
                this.securitiesCancelOrderBookCallback = new System.Threading.SendOrPostCallback(this.OnSecuritiesCancelOrderBookCompleted);
            }
            this.InvokeAsync("wsSecuritiesCancelOrderBook", new object[] {
                        request}, this.securitiesCancelOrderBookCallback, userState);
        }
        
        /// <summary>
        /// Delivers the cancel result through securitiesCancelOrderBookCompleted when subscribed.
        /// Cancelled in the args refers to the client call, not to the order.
        /// </summary>
        private void OnSecuritiesCancelOrderBookCompleted(object arg) {
            if ((this.securitiesCancelOrderBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.securitiesCancelOrderBookCompleted(this, new wsSecuritiesCancelOrderBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsSecuritiesSearchSecurities", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesSearchSecuritiesOut wsSecuritiesSearchSecurities(wsSecuritiesSearchSecuritiesIn request) {
            // Sends the search request as the wrapped body's single parameter.
            object[] results = this.Invoke("wsSecuritiesSearchSecurities", new object[] {
                        request});
            // Casts element 0 to wsSecuritiesSearchSecuritiesOut.
            return ((wsSecuritiesSearchSecuritiesOut)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void wsSecuritiesSearchSecuritiesAsync(wsSecuritiesSearchSecuritiesIn request) {
            this.wsSecuritiesSearchSecuritiesAsync(request, null);
        }
        
        /// <summary>
        /// Caches the callback and starts the asynchronous search.
        /// </summary>
        public void wsSecuritiesSearchSecuritiesAsync(wsSecuritiesSearchSecuritiesIn request, object userState) {
            if ((this.securitiesSearchSecuritiesCallback == null)) {
                this.securitiesSearchSecuritiesCallback = new System.Threading.SendOrPostCallback(this.OnSecuritiesSearchSecuritiesCompleted);
            }
            this.InvokeAsync("wsSecuritiesSearchSecurities", new object[] {
                        request}, this.securitiesSearchSecuritiesCallback, userState);
        }
        
        /// <summary>
        /// Builds wsSecuritiesSearchSecuritiesCompletedEventArgs and raises
        /// securitiesSearchSecuritiesCompleted when a handler is attached.
        /// </summary>
        private void OnSecuritiesSearchSecuritiesCompleted(object arg) {
            if ((this.securitiesSearchSecuritiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.securitiesSearchSecuritiesCompleted(this, new wsSecuritiesSearchSecuritiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtension]
        [Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://banking.example/wsSecuritiesGetSecurities", RequestNamespace="http://banking.example/", ResponseNamespace="http://banking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesGetSecuritiesOut wsSecuritiesGetSecurities(wsSecuritiesGetSecuritiesIn request) {
            // Sends the securities request as the single wrapped argument.
            object[] results = this.Invoke("wsSecuritiesGetSecurities", new object[] {
                        request});
            // Casts the reply to wsSecuritiesGetSecuritiesOut.
            return ((wsSecuritiesGetSecuritiesOut)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void wsSecuritiesGetSecuritiesAsync(wsSecuritiesGetSecuritiesIn request) {
            this.wsSecuritiesGetSecuritiesAsync(request, null);
        }
        
        public void wsSecuritiesGetSecuritiesAsync(wsSecuritiesGetSecuritiesIn request, object userState) {
            if ((this.securitiesGetSecuritiesCallback == null)) {
                // Here the cached callback is bound to RaiseGetSecuritiesCompleted rather than to
                // an On-prefixed handler like the other operations, so completion of this call
                // takes that route.
                this.securitiesGetSecuritiesCallback = new System.Threading.SendOrPostCallback(this.RaiseGetSecuritiesCompleted);
            }
            // The completion of this request runs whatever delegate the field holds, which is the
            // RaiseGetSecuritiesCompleted binding made on first use.
            this.InvokeAsync("wsSecuritiesGetSecurities", new object[] {
                        request}, this.securitiesGetSecuritiesCallback, userState);
        }
    }
}
