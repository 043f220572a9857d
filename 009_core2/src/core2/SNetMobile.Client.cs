/*
 * Exposes remote SOAP operations as methods on one proxy class derived from
 * SoapHttpClientProtocol, and each operation comes in a blocking form and an event-based
 * asynchronous form. A blocking method passes its single request object to Invoke, which
 * serializes it into a document/literal wrapped envelope, sends it, and deserializes the reply;
 * the method then casts the reply's first element to the operation's output type. An asynchronous
 * method creates one SendOrPostCallback per operation the first time it is needed, stores it in a
 * field, and starts InvokeAsync with it. When the call ends, the matching On...Completed handler
 * wraps the library's InvokeCompletedEventArgs in an operation-specific args object and raises
 * that operation's completion event. The operation name given to Invoke and InvokeAsync is read
 * from StringTable by a numeric index rather than written inline.
 */
namespace core2 {
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an asynchronous remove-beneficiary call finishes. The argument arrives typed
        /// as object because SendOrPostCallback takes an object, but InvokeAsync always posts an
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnWsRemoveBeneficiaryCompleted(object arg) {
            // If no handler is subscribed, the outcome is dropped without notice, and that
            // includes any error or cancellation.
            if ((this.removeBeneficiaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. Subscribers
                // should check Error and Cancelled before they read the result, and can use
                // UserState to tell which call this completion belongs to.
                this.removeBeneficiaryCompleted(this, new wsRemoveBeneficiaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action, the namespaces, Literal use and Wrapped style together set the XML
        /// shape of the request and reply. PreserveAttribute keeps the Android linker from
        /// stripping the method, because the SOAP client reaches it only by reflection.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsGetBeneficiaries", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetBeneficiariesOut wsGetBeneficiaries(wsGetBeneficiariesIn request) {
            // Invoke blocks the calling thread until the reply is parsed. A server fault or
            // transport failure is thrown as an exception, so this method does not return null for
            // those cases. The element at index 0 is the return value.
            return ((wsGetBeneficiariesOut)(this.Invoke(StringTable.GetString(29834), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event reports
        /// UserState as null.
        /// </summary>
        public void wsGetBeneficiariesAsync(wsGetBeneficiariesIn request) {
            this.wsGetBeneficiariesAsync(request, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued. The result comes back through
        /// OnWsGetBeneficiariesCompleted on the synchronization context that was current when the
        /// call started, which is the UI thread when this is called from the UI.
        /// </summary>
        public void wsGetBeneficiariesAsync(wsGetBeneficiariesIn request, object userState) {
            // The delegate is built only on the first asynchronous call and is then reused by
            // every later call on this proxy instance.
            if ((this.getBeneficiariesCallback == null)) {
                this.getBeneficiariesCallback = new System.Threading.SendOrPostCallback(this.OnWsGetBeneficiariesCompleted);
            }
            // The userState value travels with the call and comes back in the completion args. It
            // can also be passed to CancelAsync to cancel this particular outstanding call.
            this.InvokeAsync(StringTable.GetString(29855), new object[] {
                        request}, this.getBeneficiariesCallback, userState);
        }
        
        /// <summary>
        /// Turns the library's generic completion data into the typed beneficiaries args and raises
        /// getBeneficiariesCompleted. Nothing happens when that event has no subscribers.
        /// </summary>
        private void OnWsGetBeneficiariesCompleted(object arg) {
            if ((this.getBeneficiariesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object receives the raw Results array, so its typed accessor is what
                // reads the wsGetBeneficiariesOut reply back out of it.
                this.getBeneficiariesCompleted(this, new wsGetBeneficiariesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same attribute set as the other operations; only the SOAP action differs.
        /// Together with the request type, that action tells the server which operation is being
        /// called.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsGetDebitAccounts", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetDebitAccountsOut wsGetDebitAccounts(wsGetDebitAccountsIn request) {
            // Sends the debit-accounts request and blocks until the reply arrives. The cast at
            // index 0 throws if the deserialized reply is not a wsGetDebitAccountsOut.
            return ((wsGetDebitAccountsOut)(this.Invoke(StringTable.GetString(29932), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null userState.
        /// </summary>
        public void wsGetDebitAccountsAsync(wsGetDebitAccountsIn request) {
            this.wsGetDebitAccountsAsync(request, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback pattern as the other operations. The
        /// getDebitAccountsCallback field is shared by every debit-accounts call made on this
        /// instance.
        /// </summary>
        public void wsGetDebitAccountsAsync(wsGetDebitAccountsIn request, object userState) {
            if ((this.getDebitAccountsCallback == null)) {
                this.getDebitAccountsCallback = new System.Threading.SendOrPostCallback(this.OnWsGetDebitAccountsCompleted);
            }
            // Queues the call with the request wrapped in a one-element parameter array, matching
            // the single parameter of the blocking method.
            this.InvokeAsync(StringTable.GetString(29889), new object[] {
                        request}, this.getDebitAccountsCallback, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when wsGetDebitAccountsAsync was called, so subscribers can
        /// touch UI state directly from here.
        /// </summary>
        private void OnWsGetDebitAccountsCompleted(object arg) {
            if ((this.getDebitAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded rather than thrown, so a failed call surfaces
                // only through these args and never as an exception at this point.
                this.getDebitAccountsCompleted(this, new wsGetDebitAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The destination-accounts operation is declared with the same binding style as the rest,
        /// so its request is sent as one wrapped element in the shared request namespace.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsGetDestinationAccounts", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetDestinationAccountsOut wsGetDestinationAccounts(wsGetDestinationAccountsIn request) {
            // Synchronous destination-accounts lookup. It returns only after the reply has been
            // deserialized into wsGetDestinationAccountsOut.
            return ((wsGetDestinationAccountsOut)(this.Invoke(StringTable.GetString(29910), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Null userState overload. Callers that run several destination-account lookups at once
        /// and need to tell the results apart should use the other overload.
        /// </summary>
        public void wsGetDestinationAccountsAsync(wsGetDestinationAccountsIn request) {
            this.wsGetDestinationAccountsAsync(request, null);
        }
        
        /// <summary>
        /// Example trace: wsGetDestinationAccountsAsync(req) calls this method with null, which
        /// creates the callback on first use and queues InvokeAsync. When the reply arrives,
        /// OnWsGetDestinationAccountsCompleted raises getDestinationAccountsCompleted with
        /// UserState null.
        /// </summary>
        public void wsGetDestinationAccountsAsync(wsGetDestinationAccountsIn request, object userState) {
            if ((this.getDestinationAccountsCallback == null)) {
                this.getDestinationAccountsCallback = new System.Threading.SendOrPostCallback(this.OnWsGetDestinationAccountsCompleted);
            }
            // The operation name comes from StringTable by index, as it does in every other call
            // in this class.
            this.InvokeAsync(StringTable.GetString(29997), new object[] {
                        request}, this.getDestinationAccountsCallback, userState);
        }
        
        /// <summary>
        /// Raises getDestinationAccountsCompleted only when at least one handler is attached.
        /// </summary>
        private void OnWsGetDestinationAccountsCompleted(object arg) {
            if ((this.getDestinationAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each call creates a fresh args object, so handlers never see data from an
                // earlier destination-accounts call.
                this.getDestinationAccountsCompleted(this, new wsGetDestinationAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mobile-accounts operation. It shares the attribute layout of its siblings, so a change
        /// to the namespace must be made in every one of these attributes.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsGetMobileAccounts", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetMobileAccountsOut wsGetMobileAccounts(wsGetMobileAccountsIn request) {
            // Blocks until the mobile-accounts reply arrives and returns its first result as
            // wsGetMobileAccountsOut.
            return ((wsGetMobileAccountsOut)(this.Invoke(StringTable.GetString(29956), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Same as the two-argument form, with no caller state attached.
        /// </summary>
        public void wsGetMobileAccountsAsync(wsGetMobileAccountsIn request) {
            this.wsGetMobileAccountsAsync(request, null);
        }
        
        /// <summary>
        /// Stores getMobileAccountsCallback on first use. After that, each mobile-accounts call
        /// reuses the same delegate, which routes to OnWsGetMobileAccountsCompleted.
        /// </summary>
        public void wsGetMobileAccountsAsync(wsGetMobileAccountsIn request, object userState) {
            if ((this.getMobileAccountsCallback == null)) {
                this.getMobileAccountsCallback = new System.Threading.SendOrPostCallback(this.OnWsGetMobileAccountsCompleted);
            }
            // Starts the request without waiting. Completion is reported only through
            // getMobileAccountsCompleted.
            this.InvokeAsync(StringTable.GetString(29976), new object[] {
                        request}, this.getMobileAccountsCallback, userState);
        }
        
        /// <summary>
        /// Bridges the library callback to the typed event for this operation.
        /// </summary>
        private void OnWsGetMobileAccountsCompleted(object arg) {
            if ((this.getMobileAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome unchanged, including a set Error, so subscribers decide how
                // to handle failures.
                this.getMobileAccountsCompleted(this, new wsGetMobileAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// wsSimplePing, wsProxyPing and wsElbaPing all take wsPingIn and return wsPingOut. Only
        /// their SOAP actions and method names tell the three apart.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsSimplePing", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPingOut wsSimplePing(wsPingIn request) {
            // Synchronous ping. It returns the server's wsPingOut or throws when the call fails.
            return ((wsPingOut)(this.Invoke(StringTable.GetString(30060), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Null userState variant of the asynchronous simple ping.
        /// </summary>
        public void wsSimplePingAsync(wsPingIn request) {
            this.wsSimplePingAsync(request, null);
        }
        
        /// <summary>
        /// The simple ping has its own callback field, separate from the other two pings, so its
        /// completions go only to simplePingCompleted.
        /// </summary>
        public void wsSimplePingAsync(wsPingIn request, object userState) {
            if ((this.simplePingCallback == null)) {
                this.simplePingCallback = new System.Threading.SendOrPostCallback(this.OnWsSimplePingCompleted);
            }
            // Queues the ping request. The call returns before any network activity is finished.
            this.InvokeAsync(StringTable.GetString(30079), new object[] {
                        request}, this.simplePingCallback, userState);
        }
        
        /// <summary>
        /// Completion handler for the simple ping. It does nothing when simplePingCompleted has no
        /// subscribers.
        /// </summary>
        private void OnWsSimplePingCompleted(object arg) {
            if ((this.simplePingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in wsSimplePingCompletedEventArgs, even though the reply type
                // is shared with the other pings.
                this.simplePingCompleted(this, new wsSimplePingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Second ping variant. It differs from wsSimplePing only in its SOAP action, so the server
        /// decides what it checks.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsProxyPing", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPingOut wsProxyPing(wsPingIn request) {
            // Blocking proxy ping. It returns the first reply element cast to wsPingOut.
            return ((wsPingOut)(this.Invoke(StringTable.GetString(30026), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Forwards to the stateful overload with null.
        /// </summary>
        public void wsProxyPingAsync(wsPingIn request) {
            this.wsProxyPingAsync(request, null);
        }
        
        /// <summary>
        /// Keeps proxyPingCallback separate from the other ping callbacks, so completions are never
        /// routed to the wrong ping's event.
        /// </summary>
        public void wsProxyPingAsync(wsPingIn request, object userState) {
            if ((this.proxyPingCallback == null)) {
                this.proxyPingCallback = new System.Threading.SendOrPostCallback(this.OnWsProxyPingCompleted);
            }
            // Starts the proxy ping asynchronously with the caller's state attached.
            this.InvokeAsync(StringTable.GetString(30038), new object[] {
                        request}, this.proxyPingCallback, userState);
        }
        
        /// <summary>
        /// Raises proxyPingCompleted with the results of one proxy ping call.
        /// </summary>
        private void OnWsProxyPingCompleted(object arg) {
            if ((this.proxyPingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through CancelAsync with its
                // userState. In that case Results should not be read.
                this.proxyPingCompleted(this, new wsProxyPingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third ping variant. It uses the same wsPingIn and wsPingOut types as the other two,
        /// under its own SOAP action.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsElbaPing", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPingOut wsElbaPing(wsPingIn request) {
            // Blocks for the reply and returns it as wsPingOut.
            return ((wsPingOut)(this.Invoke(StringTable.GetString(30114), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Null userState overload of the third ping.
        /// </summary>
        public void wsElbaPingAsync(wsPingIn request) {
            this.wsElbaPingAsync(request, null);
        }
        
        /// <summary>
        /// Creates elbaPingCallback once and then queues the call.
        /// </summary>
        public void wsElbaPingAsync(wsPingIn request, object userState) {
            if ((this.elbaPingCallback == null)) {
                this.elbaPingCallback = new System.Threading.SendOrPostCallback(this.OnWsElbaPingCompleted);
            }
            // The request is passed as the single element of the parameter array, as the wrapped
            // style expects.
            this.InvokeAsync(StringTable.GetString(30127), new object[] {
                        request}, this.elbaPingCallback, userState);
        }
        
        /// <summary>
        /// Runs when the third ping finishes. Without subscribers the result is discarded.
        /// </summary>
        private void OnWsElbaPingCompleted(object arg) {
            if ((this.elbaPingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the library's completion data to elbaPingCompleted through a typed args
                // object.
                this.elbaPingCompleted(this, new wsElbaPingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations, TechnicalPing takes no request object and returns a plain
        /// string instead of a generated output type.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/TechnicalPing", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TechnicalPing() {
            // An empty parameter array sends an empty wrapped request element. The string at index
            // 0 is the whole reply.
            return ((string)(this.Invoke(StringTable.GetString(30132), new object[0])[0]));
        }
        
        /// <summary>
        /// No-argument asynchronous form that passes a null userState.
        /// </summary>
        public void TechnicalPingAsync() {
            this.TechnicalPingAsync(null);
        }
        
        /// <summary>
        /// Follows the same pattern as the other async methods, but passes no request parameters.
        /// </summary>
        public void TechnicalPingAsync(object userState) {
            if ((this.technicalPingCallback == null)) {
                this.technicalPingCallback = new System.Threading.SendOrPostCallback(this.OnTechnicalPingCompleted);
            }
            // An empty parameter array is used here as well, matching the parameterless blocking
            // method.
            this.InvokeAsync(StringTable.GetString(30086), new object[0], this.technicalPingCallback, userState);
        }
        
        /// <summary>
        /// Completion handler for TechnicalPing. Its typed args expose the string reply.
        /// </summary>
        private void OnTechnicalPingCompleted(object arg) {
            if ((this.technicalPingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState to technicalPingCompleted
                // subscribers.
                this.technicalPingCompleted(this, new TechnicalPingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Client-advisor lookup, declared with the same document/literal wrapped binding as the
        /// other operations.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsGetClientAdvisor", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetClientAdvisorOut wsGetClientAdvisor(wsGetClientAdvisorIn request) {
            // Blocks until the advisor reply arrives and returns it as wsGetClientAdvisorOut.
            return ((wsGetClientAdvisorOut)(this.Invoke(StringTable.GetString(30096), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Null userState overload for the advisor lookup.
        /// </summary>
        public void wsGetClientAdvisorAsync(wsGetClientAdvisorIn request) {
            this.wsGetClientAdvisorAsync(request, null);
        }
        
        /// <summary>
        /// Builds getClientAdvisorCallback lazily and starts the call.
        /// </summary>
        public void wsGetClientAdvisorAsync(wsGetClientAdvisorIn request, object userState) {
            if ((this.getClientAdvisorCallback == null)) {
                this.getClientAdvisorCallback = new System.Threading.SendOrPostCallback(this.OnWsGetClientAdvisorCompleted);
            }
            // Queues the advisor request. The result arrives on the captured synchronization
            // context.
            this.InvokeAsync(StringTable.GetString(30181), new object[] {
                        request}, this.getClientAdvisorCallback, userState);
        }
        
        /// <summary>
        /// Raises getClientAdvisorCompleted when any handler is attached.
        /// </summary>
        private void OnWsGetClientAdvisorCompleted(object arg) {
            if ((this.getClientAdvisorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args carry the untyped Results array, which the typed args class reads back
                // as the advisor reply.
                this.getClientAdvisorCompleted(this, new wsGetClientAdvisorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The mail operations (delete, mark read, send, send with attachment) each have their own
        /// request and reply types and their own completion event.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsDeleteMail", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsDeleteMailOut wsDeleteMail(wsDeleteMailIn request) {
            // Synchronous mail deletion. Failures are thrown as exceptions, and a successful call
            // returns wsDeleteMailOut.
            return ((wsDeleteMailOut)(this.Invoke(StringTable.GetString(30202), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Forwards to the stateful overload with null.
        /// </summary>
        public void wsDeleteMailAsync(wsDeleteMailIn request) {
            this.wsDeleteMailAsync(request, null);
        }
        
        /// <summary>
        /// A distinct userState per call lets a handler tell which delete finished when several are
        /// outstanding.
        /// </summary>
        public void wsDeleteMailAsync(wsDeleteMailIn request, object userState) {
            if ((this.deleteMailCallback == null)) {
                this.deleteMailCallback = new System.Threading.SendOrPostCallback(this.OnWsDeleteMailCompleted);
            }
            // Queues the delete request without blocking.
            this.InvokeAsync(StringTable.GetString(30149), new object[] {
                        request}, this.deleteMailCallback, userState);
        }
        
        /// <summary>
        /// Raises deleteMailCompleted with the outcome of one delete call.
        /// </summary>
        private void OnWsDeleteMailCompleted(object arg) {
            if ((this.deleteMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded, not thrown, so check it before reading the result.
                this.deleteMailCompleted(this, new wsDeleteMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same attribute layout as the other mail operations, with its own SOAP action.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsMarkMailRead", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsMarkMailReadOut wsMarkMailRead(wsMarkMailReadIn request) {
            // Blocks until the mark-read reply arrives and returns it as wsMarkMailReadOut.
            return ((wsMarkMailReadOut)(this.Invoke(StringTable.GetString(30160), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsMarkMailReadAsync(wsMarkMailReadIn request) {
            this.wsMarkMailReadAsync(request, null);
        }
        
        /// <summary>
        /// Lazily binds markMailReadCallback to OnWsMarkMailReadCompleted and then starts the call.
        /// </summary>
        public void wsMarkMailReadAsync(wsMarkMailReadIn request, object userState) {
            if ((this.markMailReadCallback == null)) {
                this.markMailReadCallback = new System.Threading.SendOrPostCallback(this.OnWsMarkMailReadCompleted);
            }
            // Starts the mark-read call with the request in a one-element array.
            this.InvokeAsync(StringTable.GetString(29217), new object[] {
                        request}, this.markMailReadCallback, userState);
        }
        
        /// <summary>
        /// Completion handler for mark-read. It does nothing when markMailReadCompleted has no
        /// subscribers.
        /// </summary>
        private void OnWsMarkMailReadCompleted(object arg) {
            if ((this.markMailReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each completion gets a fresh args object built from the library's data.
                this.markMailReadCompleted(this, new wsMarkMailReadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a message described by wsSendMailIn using the same binding as the other mail
        /// operations.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsSendMail", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSendMailOut wsSendMail(wsSendMailIn request) {
            // Blocks until the server replies, then returns the first result as wsSendMailOut.
            return ((wsSendMailOut)(this.Invoke(StringTable.GetString(29234), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void wsSendMailAsync(wsSendMailIn request) {
            this.wsSendMailAsync(request, null);
        }
        
        /// <summary>
        /// Creates sendMailCallback on first use. It is a separate field from the attachment
        /// variant's callback, so the two events never mix.
        /// </summary>
        public void wsSendMailAsync(wsSendMailIn request, object userState) {
            if ((this.sendMailCallback == null)) {
                this.sendMailCallback = new System.Threading.SendOrPostCallback(this.OnWsSendMailCompleted);
            }
            // Queues the send. Completion comes back through sendMailCompleted.
            this.InvokeAsync(StringTable.GetString(29247), new object[] {
                        request}, this.sendMailCallback, userState);
        }
        
        /// <summary>
        /// Raises sendMailCompleted only when a subscriber exists.
        /// </summary>
        private void OnWsSendMailCompleted(object arg) {
            if ((this.sendMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four completion values unchanged.
                this.sendMailCompleted(this, new wsSendMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attachment variant of sending mail. The attachment data travels inside
        /// wsSendMailWithAttachIn, so large requests make a larger envelope and a slower blocking
        /// call.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsSendMailWithAttach", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSendMailWithAttachOut wsSendMailWithAttach(wsSendMailWithAttachIn request) {
            // Synchronous send with attachment. It returns wsSendMailWithAttachOut or throws.
            return ((wsSendMailWithAttachOut)(this.Invoke(StringTable.GetString(29188), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsSendMailWithAttachAsync(wsSendMailWithAttachIn request) {
            this.wsSendMailWithAttachAsync(request, null);
        }
        
        /// <summary>
        /// Uses its own callback field so attachment sends report only through
        /// sendMailWithAttachCompleted.
        /// </summary>
        public void wsSendMailWithAttachAsync(wsSendMailWithAttachIn request, object userState) {
            if ((this.sendMailWithAttachCallback == null)) {
                this.sendMailWithAttachCallback = new System.Threading.SendOrPostCallback(this.OnWsSendMailWithAttachCompleted);
            }
            // Queues the attachment send asynchronously.
            this.InvokeAsync(StringTable.GetString(29215), new object[] {
                        request}, this.sendMailWithAttachCallback, userState);
        }
        
        /// <summary>
        /// Completion handler for attachment sends.
        /// </summary>
        private void OnWsSendMailWithAttachCompleted(object arg) {
            if ((this.sendMailWithAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from Results, Error, Cancelled and UserState.
                this.sendMailWithAttachCompleted(this, new wsSendMailWithAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Payment operation. Its request and reply are the wsHandlePaymentIn and
        /// wsHandlePaymentOut types, under the same binding as the rest.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsHandlePayment", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandlePaymentOut wsHandlePayment(wsHandlePaymentIn request) {
            // Blocks until the payment reply is parsed. A fault or transport error surfaces as an
            // exception, not as a null result.
            return ((wsHandlePaymentOut)(this.Invoke(StringTable.GetString(29298), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void wsHandlePaymentAsync(wsHandlePaymentIn request) {
            this.wsHandlePaymentAsync(request, null);
        }
        
        /// <summary>
        /// Lazily creates handlePaymentCallback, then queues the payment call.
        /// </summary>
        public void wsHandlePaymentAsync(wsHandlePaymentIn request, object userState) {
            if ((this.handlePaymentCallback == null)) {
                this.handlePaymentCallback = new System.Threading.SendOrPostCallback(this.OnWsHandlePaymentCompleted);
            }
            // Returns before the server answers. The outcome is known only when
            // handlePaymentCompleted fires.
            this.InvokeAsync(StringTable.GetString(29250), new object[] {
                        request}, this.handlePaymentCallback, userState);
        }
        
        /// <summary>
        /// Raises handlePaymentCompleted. Without a subscriber, the payment outcome is not observed
        /// by anyone.
        /// </summary>
        private void OnWsHandlePaymentCompleted(object arg) {
            if ((this.handlePaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on so handlers can tell a failed or cancelled
                // payment call from a completed one.
                this.handlePaymentCompleted(this, new wsHandlePaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Last operation in the class, declared with the same attribute layout as the others.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsSitFin", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSitFinOut wsSitFin(wsSitFinIn request) {
            // Blocking call that returns the first reply element as wsSitFinOut.
            return ((wsSitFinOut)(this.Invoke(StringTable.GetString(29266), new object[] {
                        request})[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsSitFinAsync(wsSitFinIn request) {
            this.wsSitFinAsync(request, null);
        }
        
        /// <summary>
        /// Builds sitFinCallback once, then starts the call.
        /// </summary>
        public void wsSitFinAsync(wsSitFinIn request, object userState) {
            if ((this.sitFinCallback == null)) {
                this.sitFinCallback = new System.Threading.SendOrPostCallback(this.OnWsSitFinCompleted);
            }
            // Queues the request. The reply is delivered through OnWsSitFinCompleted.
            this.InvokeAsync(StringTable.GetString(29273), new object[] {
                        request}, this.sitFinCallback, userState);
        }
        
        /// <summary>
        /// Completion handler. It does nothing when sitFinCompleted has no subscribers.
        /// </summary>
        private void OnWsSitFinCompleted(object arg) {
            if ((this.sitFinCompleted != null)) {
                // Wraps the outcome in wsSitFinCompletedEventArgs for subscribers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sitFinCompleted(this, new wsSitFinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
