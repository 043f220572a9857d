/*
 * Exposes a set of SOAP operations of one remote service as methods of the client proxy. Each
 * operation comes in three forms: a blocking call, a pair of async starters, and a private
 * completion handler. The blocking form passes the typed request to SoapHttpClientProtocol.Invoke
 * and casts the first returned object to the matching Out type. The async starters create one
 * SendOrPostCallback per operation on first use, keep it in an instance field, and hand it to
 * InvokeAsync with the request and an optional user state. When a call ends, that callback
 * repackages the InvokeCompletedEventArgs into operation-specific completed-event args and raises
 * the operation's event if it has subscribers.
 */
#pragma warning disable 1591

namespace core2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs as the SendOrPostCallback target for the securities-list call. It turns the untyped
        /// completion data of the base protocol into the typed event that callers subscribe to.
        /// </summary>
        private void RaiseGetSecuritiesCompleted(object arg) {
            // Unlike the other handlers in this file, this one casts arg before testing for
            // subscribers, so the cast runs on every completion even when nobody listens. The base
            // class passes InvokeCompletedEventArgs here; any other object would throw
            // InvalidCastException at this line.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Invoking an event field with no handlers would throw NullReferenceException, hence
            // the test. With no subscriber the outcome of the call, including any error, is
            // dropped without notice.
            if ((this.securitiesGetSecuritiesCompleted != null)) {
                // All four values are copied across unchanged. Results is the same object array
                // the blocking form would have received. Error carries the exception if the call
                // failed. Cancelled is true after CancelAsync with the matching state. UserState
                // is what the caller passed to the async starter, so handlers can tell overlapping
                // calls apart.
                this.securitiesGetSecuritiesCompleted(this, new wsSecuritiesGetSecuritiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// These attributes describe the wire format for both forms of the operation, because
        /// Invoke and InvokeAsync look up the operation's metadata by the method name string. The
        /// first SoapDocumentMethod argument is sent as the SOAPAction header. Literal use with
        /// Wrapped style puts one body element named after the method, in the request namespace,
        /// around the serialized request. Preserve keeps the Xamarin linker from stripping a member
        /// that is reached through reflection.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsSecuritiesHandleSecurity", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesHandleSecurityOut wsSecuritiesHandleSecurity(wsSecuritiesHandleSecurityIn request) {
            // Invoke blocks until the response arrives or the call fails. Transport errors and
            // SOAP faults, the latter as SoapException, surface as exceptions to the caller of
            // this method. The string must stay equal to the C# method name; renaming one without
            // the other makes the metadata lookup fail.
            object[] results = this.Invoke("wsSecuritiesHandleSecurity", new object[] {
                        request});
            // Invoke returns the return value first, followed by any out or ref parameters. There
            // are none here, so index 0 is the whole response. The cast throws if the reply
            // deserialized to some other type.
            return ((wsSecuritiesHandleSecurityOut)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no user state. The completion event then reports a null
        /// UserState, so two overlapping calls started this way cannot be told apart by that value.
        /// </summary>
        public void wsSecuritiesHandleSecurityAsync(wsSecuritiesHandleSecurityIn request) {
            this.wsSecuritiesHandleSecurityAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the response reaches the caller only through the completion event.
        /// Failures of the remote call are reported through the Error property of the event args
        /// rather than thrown from here.
        /// </summary>
        public void wsSecuritiesHandleSecurityAsync(wsSecuritiesHandleSecurityIn request, object userState) {
            // The delegate is built on the first async call and kept in the field for the life of
            // the proxy, so later calls reuse one instance instead of allocating a new one.
            if ((this.wsSecuritiesHandleSecurityOperationCompleted == null)) {
                this.wsSecuritiesHandleSecurityOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseHandleSecurityCompleted);
            }
            // The test just above guarantees the callback passed here is never null. InvokeAsync
            // captures the caller's synchronization context, so the completion handler, and with
            // it the event, runs on that context, for example the UI thread when started from
            // there.
            this.InvokeAsync("wsSecuritiesHandleSecurity", new object[] {
                        request}, this.wsSecuritiesHandleSecurityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the security-handling call. Here the cast is done only after a
        /// subscriber is known to exist, so with no listener arg is never inspected.
        /// </summary>
        private void RaiseHandleSecurityCompleted(object arg) {
            if ((this.securitiesHandleSecurityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object wraps Results as the single Out value of this operation.
                // Handlers should check Error and Cancelled before reading the result, since a
                // failed or cancelled call carries no response.
                this.securitiesHandleSecurityCompleted(this, new wsSecuritiesHandleSecurityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// For this operation the request travels as a body element named
        /// wsSecuritiesGenerateMifidReport, holding one child element named request that contains
        /// the serialized wsSecuritiesGenerateMifidReportIn. The reply is unwrapped the same way
        /// into the Out type.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsSecuritiesGenerateMifidReport", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesGenerateMifidReportOut wsSecuritiesGenerateMifidReport(wsSecuritiesGenerateMifidReportIn request) {
            // Like every blocking method here, this holds the calling thread for the full network
            // round trip. Started from a UI thread, it freezes the interface until the server
            // answers or the request times out.
            object[] results = this.Invoke("wsSecuritiesGenerateMifidReport", new object[] {
                        request});
            // A null request is still passed to the serializer. What the server does with the
            // resulting empty wrapper decides the response, and a SOAP fault becomes an exception
            // before this cast is reached.
            return ((wsSecuritiesGenerateMifidReportOut)(results[0]));
        }
        
        /// <summary>
        /// Same as the two-argument starter with a null user state.
        /// </summary>
        public void wsSecuritiesGenerateMifidReportAsync(wsSecuritiesGenerateMifidReportIn request) {
            this.wsSecuritiesGenerateMifidReportAsync(request, null);
        }
        
        public void wsSecuritiesGenerateMifidReportAsync(wsSecuritiesGenerateMifidReportIn request, object userState) {
            // Each operation has its own callback field, so completions of different operations
            // never share a handler, even when started on the same proxy instance.
            if ((this.wsSecuritiesGenerateMifidReportOperationCompleted == null)) {
                this.wsSecuritiesGenerateMifidReportOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseGenerateMifidReportCompleted);
            }
            // The operation name given to InvokeAsync selects both the serialization metadata and
            // the response type. Pairing it with another method's callback field would route the
            // result to the wrong event args type.
            this.InvokeAsync("wsSecuritiesGenerateMifidReport", new object[] {
                        request}, this.wsSecuritiesGenerateMifidReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the report-generation event on the context captured when the async call began.
        /// </summary>
        private void RaiseGenerateMifidReportCompleted(object arg) {
            if ((this.securitiesGenerateMifidReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error come from the base protocol, not from the service body. A
                // response that the service itself marks as unsuccessful still arrives with Error
                // null, inside the Out object.
                this.securitiesGenerateMifidReportCompleted(this, new wsSecuritiesGenerateMifidReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper for the convention-information operation; the request namespace and
        /// response namespace are the same URI, so request and reply elements are qualified alike.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsGetConventionInformation", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetConventionInformationOut wsGetConventionInformation(wsGetConventionInformationIn request) {
            // Invoke takes the parameters as an object array in declaration order; the single
            // element here is the request, matched by position to the child element named request.
            object[] results = this.Invoke("wsGetConventionInformation", new object[] {
                        request});
            // The cast is unchecked at compile time, so a change to the Out type of this operation
            // on the service side shows up only at run time, as a deserialization error or a cast
            // failure.
            return ((wsGetConventionInformationOut)(results[0]));
        }
        
        public void wsGetConventionInformationAsync(wsGetConventionInformationIn request) {
            // Forwards to the overload below with no user state.
            this.wsGetConventionInformationAsync(request, null);
        }
        
        public void wsGetConventionInformationAsync(wsGetConventionInformationIn request, object userState) {
            // The handler bound here is RaiseGetConventionInformationCompleted; the event it
            // raises is getConventionInformationCompleted, whose name lacks the ws prefix used by
            // the method, so searches by method name will not find it.
            if ((this.wsGetConventionInformationOperationCompleted == null)) {
                this.wsGetConventionInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseGetConventionInformationCompleted);
            }
            this.InvokeAsync("wsGetConventionInformation", new object[] {
                        request}, this.wsGetConventionInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per completed or cancelled call of the convention-information operation.
        /// </summary>
        private void RaiseGetConventionInformationCompleted(object arg) {
            if ((this.getConventionInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConventionInformationCompleted(this, new wsGetConventionInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper for reading the push status. Its SOAPAction value differs from the
        /// others only in the final path segment, which the server can use to route the request.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsGetPushStatus", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetPushStatusOut wsGetPushStatus(wsGetPushStatusIn request) {
            // The whole request object is serialized; any field left at its default value is sent
            // as that default or omitted, depending on the request type's own serialization
            // attributes.
            object[] results = this.Invoke("wsGetPushStatus", new object[] {
                        request});
            return ((wsGetPushStatusOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the push-status read without a user state.
        /// </summary>
        public void wsGetPushStatusAsync(wsGetPushStatusIn request) {
            this.wsGetPushStatusAsync(request, null);
        }
        
        /// <summary>
        /// Calling this again before the first call finishes starts a second, independent request.
        /// Both completions raise the same event, distinguishable only by their user state.
        /// </summary>
        public void wsGetPushStatusAsync(wsGetPushStatusIn request, object userState) {
            if ((this.wsGetPushStatusOperationCompleted == null)) {
                this.wsGetPushStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseGetPushStatusCompleted);
            }
            // The request object is held by the pending operation until it completes; changing its
            // fields after this line may change what is sent.
            this.InvokeAsync("wsGetPushStatus", new object[] {
                        request}, this.wsGetPushStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the push-status completion.
        /// </summary>
        private void RaiseGetPushStatusCompleted(object arg) {
            if ((this.getPushStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Event handlers run synchronously inside this call, so a slow handler delays
                // further callbacks posted to the same context.
                this.getPushStatusCompleted(this, new wsGetPushStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper for reading the push configuration; its pair, the set-configuration
        /// operation below, sends a configuration back through a separate request type.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsGetPushConfiguration", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetPushConfigurationOut wsGetPushConfiguration(wsGetPushConfigurationIn request) {
            // The same proxy instance can serve blocking and async calls, because Invoke carries
            // no per-operation callback state.
            object[] results = this.Invoke("wsGetPushConfiguration", new object[] {
                        request});
            return ((wsGetPushConfigurationOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the configuration read with a null user state.
        /// </summary>
        public void wsGetPushConfigurationAsync(wsGetPushConfigurationIn request) {
            this.wsGetPushConfigurationAsync(request, null);
        }
        
        public void wsGetPushConfigurationAsync(wsGetPushConfigurationIn request, object userState) {
            // The cached callback is built from a method group on this instance, so it keeps the
            // proxy alive while any call of this operation is pending.
            if ((this.wsGetPushConfigurationOperationCompleted == null)) {
                this.wsGetPushConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseGetPushConfigurationCompleted);
            }
            this.InvokeAsync("wsGetPushConfiguration", new object[] {
                        request}, this.wsGetPushConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the configuration-read completion.
        /// </summary>
        private void RaiseGetPushConfigurationCompleted(object arg) {
            if ((this.getPushConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPushConfigurationCompleted(this, new wsGetPushConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper for storing the push configuration. The response is typed as
        /// wsSetPushConfigurationOut even for a write, so the server's acknowledgement is read from
        /// that object.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsSetPushConfiguration", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSetPushConfigurationOut wsSetPushConfiguration(wsSetPushConfigurationIn request) {
            // A network failure after the server has applied the change still throws here. Callers
            // that retry may send the same configuration twice.
            object[] results = this.Invoke("wsSetPushConfiguration", new object[] {
                        request});
            return ((wsSetPushConfigurationOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the configuration write with no user state.
        /// </summary>
        public void wsSetPushConfigurationAsync(wsSetPushConfigurationIn request) {
            this.wsSetPushConfigurationAsync(request, null);
        }
        
        public void wsSetPushConfigurationAsync(wsSetPushConfigurationIn request, object userState) {
            // One callback field per operation; this one only ever targets
            // RaiseSetPushConfigurationCompleted.
            if ((this.wsSetPushConfigurationOperationCompleted == null)) {
                this.wsSetPushConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseSetPushConfigurationCompleted);
            }
            this.InvokeAsync("wsSetPushConfiguration", new object[] {
                        request}, this.wsSetPushConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the configuration-write completion.
        /// </summary>
        private void RaiseSetPushConfigurationCompleted(object arg) {
            if ((this.setPushConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPushConfigurationCompleted(this, new wsSetPushConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper for the securities order-accounts operation, with the same wrapped,
        /// literal message shape as the other operations.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsSecuritiesOrderAccounts", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesOrderAccountsOut wsSecuritiesOrderAccounts(wsSecuritiesOrderAccountsIn request) {
            // The method name string and the SOAPAction differ only by the namespace prefix; both
            // must change together if the service operation is renamed.
            object[] results = this.Invoke("wsSecuritiesOrderAccounts", new object[] {
                        request});
            return ((wsSecuritiesOrderAccountsOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the order-accounts call with no user state.
        /// </summary>
        public void wsSecuritiesOrderAccountsAsync(wsSecuritiesOrderAccountsIn request) {
            this.wsSecuritiesOrderAccountsAsync(request, null);
        }
        
        public void wsSecuritiesOrderAccountsAsync(wsSecuritiesOrderAccountsIn request, object userState) {
            // The handler name drops the Securities part of the operation name; the binding is
            // only by this delegate, not by any naming rule.
            if ((this.wsSecuritiesOrderAccountsOperationCompleted == null)) {
                this.wsSecuritiesOrderAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseOrderAccountsCompleted);
            }
            this.InvokeAsync("wsSecuritiesOrderAccounts", new object[] {
                        request}, this.wsSecuritiesOrderAccountsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the order-accounts completion.
        /// </summary>
        private void RaiseOrderAccountsCompleted(object arg) {
            if ((this.securitiesOrderAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event field securitiesOrderAccountsCompleted is tested and invoked here, so
                // a new subscriber added while a call is pending still receives its completion.
                this.securitiesOrderAccountsCompleted(this, new wsSecuritiesOrderAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper for changing a credit card limit. It follows the same throw-on-fault
        /// rule as the other blocking methods.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsHandleCreditCardLimit", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandleCreditCardLimitOut wsHandleCreditCardLimit(wsHandleCreditCardLimitIn request) {
            // Invoke sends the request through the base class Url, so the endpoint is whatever
            // that property holds at the moment of the call.
            object[] results = this.Invoke("wsHandleCreditCardLimit", new object[] {
                        request});
            return ((wsHandleCreditCardLimitOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the card-limit call without a user state.
        /// </summary>
        public void wsHandleCreditCardLimitAsync(wsHandleCreditCardLimitIn request) {
            this.wsHandleCreditCardLimitAsync(request, null);
        }
        
        public void wsHandleCreditCardLimitAsync(wsHandleCreditCardLimitIn request, object userState) {
            // Built on first use, then reused for every later card-limit call.
            if ((this.wsHandleCreditCardLimitOperationCompleted == null)) {
                this.wsHandleCreditCardLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseHandleCreditCardLimitCompleted);
            }
            this.InvokeAsync("wsHandleCreditCardLimit", new object[] {
                        request}, this.wsHandleCreditCardLimitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the card-limit completion.
        /// </summary>
        private void RaiseHandleCreditCardLimitCompleted(object arg) {
            if ((this.handleCreditCardLimitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.handleCreditCardLimitCompleted(this, new wsHandleCreditCardLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper that reads credit card information.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsGetCreditCardInformation", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCreditCardInformationOut wsGetCreditCardInformation(wsGetCreditCardInformationIn request) {
            // The deserialized reply is kept only as the return value; the proxy holds no copy of
            // it.
            object[] results = this.Invoke("wsGetCreditCardInformation", new object[] {
                        request});
            return ((wsGetCreditCardInformationOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the card-information read with no user state.
        /// </summary>
        public void wsGetCreditCardInformationAsync(wsGetCreditCardInformationIn request) {
            this.wsGetCreditCardInformationAsync(request, null);
        }
        
        public void wsGetCreditCardInformationAsync(wsGetCreditCardInformationIn request, object userState) {
            // Field and handler pair for this operation; changing one without the other sends
            // completions to another event.
            if ((this.wsGetCreditCardInformationOperationCompleted == null)) {
                this.wsGetCreditCardInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseGetCreditCardInformationCompleted);
            }
            this.InvokeAsync("wsGetCreditCardInformation", new object[] {
                        request}, this.wsGetCreditCardInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the card-information completion.
        /// </summary>
        private void RaiseGetCreditCardInformationCompleted(object arg) {
            if ((this.getCreditCardInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCreditCardInformationCompleted(this, new wsGetCreditCardInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper that fetches credit cards matching the parameters carried in the
        /// request object.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsGetCreditCardsForParameters", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCreditCardsForParametersOut wsGetCreditCardsForParameters(wsGetCreditCardsForParametersIn request) {
            // The filter values travel inside the single request parameter; the wrapped style
            // allows only this one child element per call.
            object[] results = this.Invoke("wsGetCreditCardsForParameters", new object[] {
                        request});
            return ((wsGetCreditCardsForParametersOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the filtered card query with no user state.
        /// </summary>
        public void wsGetCreditCardsForParametersAsync(wsGetCreditCardsForParametersIn request) {
            this.wsGetCreditCardsForParametersAsync(request, null);
        }
        
        public void wsGetCreditCardsForParametersAsync(wsGetCreditCardsForParametersIn request, object userState) {
            // Created on first use; later starts of this query pass the same delegate to
            // InvokeAsync.
            if ((this.wsGetCreditCardsForParametersOperationCompleted == null)) {
                this.wsGetCreditCardsForParametersOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseGetCreditCardsForParametersCompleted);
            }
            this.InvokeAsync("wsGetCreditCardsForParameters", new object[] {
                        request}, this.wsGetCreditCardsForParametersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the filtered card query.
        /// </summary>
        private void RaiseGetCreditCardsForParametersCompleted(object arg) {
            if ((this.getCreditCardsForParametersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCreditCardsForParametersCompleted(this, new wsGetCreditCardsForParametersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper that reads card payment parameters.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsGetCreditCardsPaymentParams", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCreditCardsPaymentParamsOut wsGetCreditCardsPaymentParams(wsGetCreditCardsPaymentParamsIn request) {
            // Any SoapException thrown here carries the fault details sent by the server for this
            // operation.
            object[] results = this.Invoke("wsGetCreditCardsPaymentParams", new object[] {
                        request});
            return ((wsGetCreditCardsPaymentParamsOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the payment-parameter read without user state.
        /// </summary>
        public void wsGetCreditCardsPaymentParamsAsync(wsGetCreditCardsPaymentParamsIn request) {
            this.wsGetCreditCardsPaymentParamsAsync(request, null);
        }
        
        public void wsGetCreditCardsPaymentParamsAsync(wsGetCreditCardsPaymentParamsIn request, object userState) {
            // Lazily set so a proxy that never starts this call never allocates its callback.
            if ((this.wsGetCreditCardsPaymentParamsOperationCompleted == null)) {
                this.wsGetCreditCardsPaymentParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseGetCreditCardsPaymentParamsCompleted);
            }
            this.InvokeAsync("wsGetCreditCardsPaymentParams", new object[] {
                        request}, this.wsGetCreditCardsPaymentParamsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the payment-parameter completion.
        /// </summary>
        private void RaiseGetCreditCardsPaymentParamsCompleted(object arg) {
            if ((this.getCreditCardsPaymentParamsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCreditCardsPaymentParamsCompleted(this, new wsGetCreditCardsPaymentParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper that requests a card payload for a wallet provisioning flow named in
        /// the operation; the payload arrives inside the Out object.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsGetApplePayCardPayLoad", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetApplePayCardPayLoadOut wsGetApplePayCardPayLoad(wsGetApplePayCardPayLoadIn request) {
            // The payload is returned as part of the deserialized response, subject to the same
            // cast as the other operations.
            object[] results = this.Invoke("wsGetApplePayCardPayLoad", new object[] {
                        request});
            return ((wsGetApplePayCardPayLoadOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the payload request with no user state.
        /// </summary>
        public void wsGetApplePayCardPayLoadAsync(wsGetApplePayCardPayLoadIn request) {
            this.wsGetApplePayCardPayLoadAsync(request, null);
        }
        
        public void wsGetApplePayCardPayLoadAsync(wsGetApplePayCardPayLoadIn request, object userState) {
            // Same lazy creation rule as the other callback fields in this class.
            if ((this.wsGetApplePayCardPayLoadOperationCompleted == null)) {
                this.wsGetApplePayCardPayLoadOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseGetApplePayCardPayLoadCompleted);
            }
            this.InvokeAsync("wsGetApplePayCardPayLoad", new object[] {
                        request}, this.wsGetApplePayCardPayLoadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the payload completion.
        /// </summary>
        private void RaiseGetApplePayCardPayLoadCompleted(object arg) {
            if ((this.getApplePayCardPayLoadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getApplePayCardPayLoadCompleted(this, new wsGetApplePayCardPayLoadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper that stores a link between a card and a token, as named by the
        /// operation.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsSaveApplePayCardTokenLink", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSaveApplePayCardTokenLinkOut wsSaveApplePayCardTokenLink(wsSaveApplePayCardTokenLinkIn request) {
            // Like the other writes here, a timeout or dropped connection throws even if the
            // server already stored the link.
            object[] results = this.Invoke("wsSaveApplePayCardTokenLink", new object[] {
                        request});
            return ((wsSaveApplePayCardTokenLinkOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the link-saving call without a user state.
        /// </summary>
        public void wsSaveApplePayCardTokenLinkAsync(wsSaveApplePayCardTokenLinkIn request) {
            this.wsSaveApplePayCardTokenLinkAsync(request, null);
        }
        
        public void wsSaveApplePayCardTokenLinkAsync(wsSaveApplePayCardTokenLinkIn request, object userState) {
            // Callback for this operation, created once per proxy instance.
            if ((this.wsSaveApplePayCardTokenLinkOperationCompleted == null)) {
                this.wsSaveApplePayCardTokenLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseSaveApplePayCardTokenLinkCompleted);
            }
            this.InvokeAsync("wsSaveApplePayCardTokenLink", new object[] {
                        request}, this.wsSaveApplePayCardTokenLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the link-saving completion.
        /// </summary>
        private void RaiseSaveApplePayCardTokenLinkCompleted(object arg) {
            if ((this.saveApplePayCardTokenLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveApplePayCardTokenLinkCompleted(this, new wsSaveApplePayCardTokenLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking wrapper that asks which card is eligible, the last operation of this group.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.PreserveAttribute()]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebanking.example/wsGetApplePayEligibleCard", RequestNamespace="http://app.mobilebanking.example/", ResponseNamespace="http://app.mobilebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetApplePayEligibleCardOut wsGetApplePayEligibleCard(wsGetApplePayEligibleCardIn request) {
            // Sent with the same namespaces and wrapped literal shape as every other operation in
            // this class.
            object[] results = this.Invoke("wsGetApplePayEligibleCard", new object[] {
                        request});
            return ((wsGetApplePayEligibleCardOut)(results[0]));
        }
        
        /// <summary>
        /// Starts the eligibility query with no user state.
        /// </summary>
        public void wsGetApplePayEligibleCardAsync(wsGetApplePayEligibleCardIn request) {
            this.wsGetApplePayEligibleCardAsync(request, null);
        }
        
        public void wsGetApplePayEligibleCardAsync(wsGetApplePayEligibleCardIn request, object userState) {
            // Lazily created callback, bound to the eligibility handler below.
            if ((this.wsGetApplePayEligibleCardOperationCompleted == null)) {
                this.wsGetApplePayEligibleCardOperationCompleted = new System.Threading.SendOrPostCallback(this.RaiseGetApplePayEligibleCardCompleted);
            }
            this.InvokeAsync("wsGetApplePayEligibleCard", new object[] {
                        request}, this.wsGetApplePayEligibleCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the eligibility completion. It follows the check-then-cast order used by
        /// every handler here except the first.
        /// </summary>
        private void RaiseGetApplePayEligibleCardCompleted(object arg) {
            if ((this.getApplePayEligibleCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completes the pattern shared by every operation: the typed args object wraps the
                // four completion values and is passed, with this proxy as sender, to the
                // subscribed handlers.
                this.getApplePayEligibleCardCompleted(this, new wsGetApplePayEligibleCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
