/*
 * Gives SAPROXY, a SoapHttpClientProtocol client, a set of remote operations, each with a blocking
 * form and an event-based asynchronous form. A blocking call passes its single request object to
 * Invoke. Invoke serializes it as a wrapped literal document message, waits for the reply and
 * returns the deserialized response as element 0 of an object array. An asynchronous call creates
 * one SendOrPostCallback per operation on first use and keeps it in an instance field for later
 * calls, then starts InvokeAsync. When the exchange ends, the base class calls a private
 * completion method, which packs the outcome into that operation's event-args type and raises its
 * event if anyone is subscribed. The operation names given to Invoke and InvokeAsync come from
 * StringTable.GetString.
 */
namespace core2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Blocking call for wsOBGetConsentRequest. PreserveAttribute keeps the Android linker from
        /// stripping this method, which matters because the base class finds it by reflection, not
        /// through a direct call. The SoapDocumentMethod attribute gives the SOAPAction value, the
        /// request and response wrapper namespaces and the wrapped literal message shape that
        /// Invoke reads when it builds the envelope.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOBGetConsentRequest", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsOBGetConsentRequestOut wsOBGetConsentRequest(wsOBGetConsentRequestIn request) {
            // Invoke finds the proxy method whose name StringTable.GetString returns and
            // serializes the request using that method's SOAP attributes. It blocks the calling
            // thread until the reply arrives. An error reply from the server surfaces here as a
            // SoapException, and a transport failure as a web exception, instead of a result.
            object[] results = this.Invoke(StringTable.GetString(26778), new object[] {
                        request});
            // A wrapped response carries one return value, so the array has length 1 and the
            // result sits at index 0. The cast throws InvalidCastException if the deserialized
            // object is some other type; a null element passes through as null.
            return ((wsOBGetConsentRequestOut)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState. A caller who starts overlapping calls through this
        /// overload cannot tell their completions apart by UserState.
        /// </summary>
        public void wsOBGetConsentRequestAsync(wsOBGetConsentRequestIn request) {
            this.wsOBGetConsentRequestAsync(request, null);
        }

        /// <summary>
        /// Returns as soon as the request is queued. The outcome reaches the caller only through
        /// the obGetConsentRequestCompleted event, so a handler must be attached before the reply
        /// can arrive.
        /// </summary>
        public void wsOBGetConsentRequestAsync(wsOBGetConsentRequestIn request, object userState) {
            // The callback delegate is built on the first asynchronous call and cached in the
            // field. Every later call reuses that same instance instead of allocating a new one.
            if ((this.wsOBGetConsentRequestOperationCompleted == null)) {
                this.wsOBGetConsentRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConsentRequestCompleted);
            }
            // InvokeAsync is given the name of an attributed method because this async method has
            // none of the SOAP attributes itself. userState is not read here; it travels with the
            // call and comes back in the completion arguments.
            this.InvokeAsync(StringTable.GetString(26860), new object[] {
                        request}, this.wsOBGetConsentRequestOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per asynchronous call, whether it succeeded, failed or was cancelled. The base
        /// class posts it through the synchronization context captured when the call started, so a
        /// call started on a UI thread completes on that thread.
        /// </summary>
        private void OnGetConsentRequestCompleted(object arg) {
            // With no subscriber, the result and any error are dropped without notice.
            if ((this.obGetConsentRequestCompleted != null)) {
                // The object posted by InvokeAsync is an InvokeCompletedEventArgs, and the cast
                // recovers its Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are handed to this operation's own args type, which is what
                // subscribers receive. The sender is this proxy instance.
                this.obGetConsentRequestCompleted(this, new wsOBGetConsentRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsOBHandleProductsForConsent. It follows the same pattern as the
        /// previous operation and differs only in its request and response types and the event it
        /// feeds.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOBHandleProductsForConsent", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsOBHandleProductsForConsentOut wsOBHandleProductsForConsent(wsOBHandleProductsForConsentIn request) {
            // The request goes in a one-element parameter array because the method has exactly one
            // parameter. Invoke serializes the array against this method's signature, so the array
            // and the parameter list must stay in step.
            object[] results = this.Invoke(StringTable.GetString(26822), new object[] {
                        request});
            // Index 0 is the return value. There are no out or ref parameters, so no further
            // elements follow.
            return ((wsOBHandleProductsForConsentOut)(results[0]));
        }

        /// <summary>
        /// Null userState overload. Completion is reported through
        /// obHandleProductsForConsentCompleted.
        /// </summary>
        public void wsOBHandleProductsForConsentAsync(wsOBHandleProductsForConsentIn request) {
            this.wsOBHandleProductsForConsentAsync(request, null);
        }

        /// <summary>
        /// The userState given here is the one returned in UserState. For example, two calls
        /// started with states A and B each complete with their own state, whatever order the
        /// replies arrive in.
        /// </summary>
        public void wsOBHandleProductsForConsentAsync(wsOBHandleProductsForConsentIn request, object userState) {
            // The field stays null until this operation is first started asynchronously. After
            // that the same callback serves every call.
            if ((this.wsOBHandleProductsForConsentOperationCompleted == null)) {
                this.wsOBHandleProductsForConsentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHandleProductsForConsentCompleted);
            }
            // Starts the exchange on a background request. This method returns before any network
            // traffic completes.
            this.InvokeAsync(StringTable.GetString(26913), new object[] {
                        request}, this.wsOBHandleProductsForConsentOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for wsOBHandleProductsForConsent calls started through InvokeAsync.
        /// </summary>
        private void OnHandleProductsForConsentCompleted(object arg) {
            // An unsubscribed event means completed calls leave no trace, including failures.
            if ((this.obHandleProductsForConsentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed through unchanged, so a failed call reaches the handler as a
                // populated Error, not as a thrown exception.
                this.obHandleProductsForConsentCompleted(this, new wsOBHandleProductsForConsentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsOBGetConsentAuthorisationDetails. Like every operation here, it is
        /// marked so the linker keeps it for reflective lookup.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOBGetConsentAuthorisationDetails", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsOBGetConsentAuthorisationDetailsOut wsOBGetConsentAuthorisationDetails(wsOBGetConsentAuthorisationDetailsIn request) {
            // A call on the UI thread freezes that thread for the whole round trip. The Async
            // overloads below avoid that.
            object[] results = this.Invoke(StringTable.GetString(26940), new object[] {
                        request});
            // Returns the single wrapped result from element 0 of the array.
            return ((wsOBGetConsentAuthorisationDetailsOut)(results[0]));
        }

        /// <summary>
        /// Starts the call with no userState to match against the completion.
        /// </summary>
        public void wsOBGetConsentAuthorisationDetailsAsync(wsOBGetConsentAuthorisationDetailsIn request) {
            this.wsOBGetConsentAuthorisationDetailsAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsOBGetConsentAuthorisationDetails, reported through
        /// obGetConsentAuthorisationDetailsCompleted.
        /// </summary>
        public void wsOBGetConsentAuthorisationDetailsAsync(wsOBGetConsentAuthorisationDetailsIn request, object userState) {
            // The callback is created once per proxy instance for this operation.
            if ((this.wsOBGetConsentAuthorisationDetailsOperationCompleted == null)) {
                this.wsOBGetConsentAuthorisationDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConsentAuthorisationDetailsCompleted);
            }
            // The callback field passed here is what the base class posts to when the reply, a
            // failure or a cancellation arrives.
            this.InvokeAsync(StringTable.GetString(26977), new object[] {
                        request}, this.wsOBGetConsentAuthorisationDetailsOperationCompleted, userState);
        }

        /// <summary>
        /// Bridges the untyped base-class callback to the typed event for this operation.
        /// </summary>
        private void OnGetConsentAuthorisationDetailsCompleted(object arg) {
            // Checked before the cast, so no args object is built when nobody listens.
            if ((this.obGetConsentAuthorisationDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the pending call was cancelled through the base class,
                // and the handler sees that flag alongside Error.
                this.obGetConsentAuthorisationDetailsCompleted(this, new wsOBGetConsentAuthorisationDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsOBGetConsentAuthorisations.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOBGetConsentAuthorisations", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsOBGetConsentAuthorisationsOut wsOBGetConsentAuthorisations(wsOBGetConsentAuthorisationsIn request) {
            // The request object is serialized as the only child of the wrapper element, in the
            // namespace given by the attribute above.
            object[] results = this.Invoke(StringTable.GetString(26950), new object[] {
                        request});
            // A reply of another type than wsOBGetConsentAuthorisationsOut throws at this cast,
            // not at the caller.
            return ((wsOBGetConsentAuthorisationsOut)(results[0]));
        }

        /// <summary>
        /// Null-state convenience form of the asynchronous call.
        /// </summary>
        public void wsOBGetConsentAuthorisationsAsync(wsOBGetConsentAuthorisationsIn request) {
            this.wsOBGetConsentAuthorisationsAsync(request, null);
        }

        /// <summary>
        /// Starts wsOBGetConsentAuthorisations without blocking; the result comes through
        /// obGetConsentAuthorisationsCompleted.
        /// </summary>
        public void wsOBGetConsentAuthorisationsAsync(wsOBGetConsentAuthorisationsIn request, object userState) {
            // The delegate is built on first use and kept for the life of the proxy.
            if ((this.wsOBGetConsentAuthorisationsOperationCompleted == null)) {
                this.wsOBGetConsentAuthorisationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConsentAuthorisationsCompleted);
            }
            // The parameter array has the same one-element shape as in the blocking call, so both
            // paths send identical messages.
            this.InvokeAsync(StringTable.GetString(27041), new object[] {
                        request}, this.wsOBGetConsentAuthorisationsOperationCompleted, userState);
        }

        /// <summary>
        /// Invoked by the base class after the asynchronous exchange ends.
        /// </summary>
        private void OnGetConsentAuthorisationsCompleted(object arg) {
            // Skips all work when no handler is attached.
            if ((this.obGetConsentAuthorisationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array; reading the typed response is left to the args
                // class.
                this.obGetConsentAuthorisationsCompleted(this, new wsOBGetConsentAuthorisationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsOBGetPageFromScope.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOBGetPageFromScope", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsOBGetPageFromScopeOut wsOBGetPageFromScope(wsOBGetPageFromScopeIn request) {
            // Invoke uses the method found by the looked-up name for serialization metadata, so
            // that name must match a method carrying these SOAP attributes.
            object[] results = this.Invoke(StringTable.GetString(27068), new object[] {
                        request});
            // Single wrapped return value at index 0.
            return ((wsOBGetPageFromScopeOut)(results[0]));
        }

        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void wsOBGetPageFromScopeAsync(wsOBGetPageFromScopeIn request) {
            this.wsOBGetPageFromScopeAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsOBGetPageFromScope; listen on obGetPageFromScopeCompleted.
        /// </summary>
        public void wsOBGetPageFromScopeAsync(wsOBGetPageFromScopeIn request, object userState) {
            // Lazily builds and caches the completion delegate.
            if ((this.wsOBGetPageFromScopeOperationCompleted == null)) {
                this.wsOBGetPageFromScopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPageFromScopeCompleted);
            }
            // Hands the request, callback and state to the base class, which runs the exchange and
            // posts completion back later.
            this.InvokeAsync(StringTable.GetString(27031), new object[] {
                        request}, this.wsOBGetPageFromScopeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for wsOBGetPageFromScope.
        /// </summary>
        private void OnGetPageFromScopeCompleted(object arg) {
            // No handler means the response is dropped.
            if ((this.obGetPageFromScopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with this proxy as sender, so one handler can serve several proxies and
                // tell them apart.
                this.obGetPageFromScopeCompleted(this, new wsOBGetPageFromScopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsOBGetRecurringPayment.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOBGetRecurringPayment", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsOBGetRecurringPaymentOut wsOBGetRecurringPayment(wsOBGetRecurringPaymentIn request) {
            // Blocks until the response is deserialized; a server error reply throws SoapException
            // here.
            object[] results = this.Invoke(StringTable.GetString(27114), new object[] {
                        request});
            // Casts the single result at index 0 to the response type.
            return ((wsOBGetRecurringPaymentOut)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsOBGetRecurringPaymentAsync(wsOBGetRecurringPaymentIn request) {
            this.wsOBGetRecurringPaymentAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsOBGetRecurringPayment, reported through
        /// obGetRecurringPaymentCompleted.
        /// </summary>
        public void wsOBGetRecurringPaymentAsync(wsOBGetRecurringPaymentIn request, object userState) {
            // The callback is created only on the first asynchronous call of this operation.
            if ((this.wsOBGetRecurringPaymentOperationCompleted == null)) {
                this.wsOBGetRecurringPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecurringPaymentCompleted);
            }
            // The request is sent in the same wrapped literal form as the blocking call.
            this.InvokeAsync(StringTable.GetString(27074), new object[] {
                        request}, this.wsOBGetRecurringPaymentOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous wsOBGetRecurringPayment call finishes in any way.
        /// </summary>
        private void OnGetRecurringPaymentCompleted(object arg) {
            // Silent when unsubscribed.
            if ((this.obGetRecurringPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged for the handler to
                // inspect.
                this.obGetRecurringPaymentCompleted(this, new wsOBGetRecurringPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsOBGetSinglePayment.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOBGetSinglePayment", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsOBGetSinglePaymentOut wsOBGetSinglePayment(wsOBGetSinglePaymentIn request) {
            // One request object goes in and one response object comes back, matching the wrapped
            // parameter style.
            object[] results = this.Invoke(StringTable.GetString(27098), new object[] {
                        request});
            // Element 0 holds the wsOBGetSinglePaymentOut result.
            return ((wsOBGetSinglePaymentOut)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsOBGetSinglePaymentAsync(wsOBGetSinglePaymentIn request) {
            this.wsOBGetSinglePaymentAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsOBGetSinglePayment; the outcome arrives on
        /// obGetSinglePaymentCompleted.
        /// </summary>
        public void wsOBGetSinglePaymentAsync(wsOBGetSinglePaymentIn request, object userState) {
            // The callback is cached after the first call.
            if ((this.wsOBGetSinglePaymentOperationCompleted == null)) {
                this.wsOBGetSinglePaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSinglePaymentCompleted);
            }
            // The callback field given here decides which completion method runs, here
            // OnGetSinglePaymentCompleted.
            this.InvokeAsync(StringTable.GetString(26157), new object[] {
                        request}, this.wsOBGetSinglePaymentOperationCompleted, userState);
        }

        /// <summary>
        /// Typed completion bridge for wsOBGetSinglePayment.
        /// </summary>
        private void OnGetSinglePaymentCompleted(object arg) {
            // No args object is created when nobody listens.
            if ((this.obGetSinglePaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the operation-specific args from the generic ones and raises the event.
                this.obGetSinglePaymentCompleted(this, new wsOBGetSinglePaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsOBHandleConsentAuthorisation.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOBHandleConsentAuthorisation", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsOBHandleConsentAuthorisationOut wsOBHandleConsentAuthorisation(wsOBHandleConsentAuthorisationIn request) {
            // Sends the single request and waits for the reply.
            object[] results = this.Invoke(StringTable.GetString(26112), new object[] {
                        request});
            // Returns the deserialized response from index 0.
            return ((wsOBHandleConsentAuthorisationOut)(results[0]));
        }

        /// <summary>
        /// Starts the call with no caller state.
        /// </summary>
        public void wsOBHandleConsentAuthorisationAsync(wsOBHandleConsentAuthorisationIn request) {
            this.wsOBHandleConsentAuthorisationAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsOBHandleConsentAuthorisation, reported on
        /// obHandleConsentAuthorisationCompleted.
        /// </summary>
        public void wsOBHandleConsentAuthorisationAsync(wsOBHandleConsentAuthorisationIn request, object userState) {
            // The completion delegate is built once and reused.
            if ((this.wsOBHandleConsentAuthorisationOperationCompleted == null)) {
                this.wsOBHandleConsentAuthorisationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHandleConsentAuthorisationCompleted);
            }
            // Returns at once; completion is posted later to the cached callback.
            this.InvokeAsync(StringTable.GetString(26209), new object[] {
                        request}, this.wsOBHandleConsentAuthorisationOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for wsOBHandleConsentAuthorisation.
        /// </summary>
        private void OnHandleConsentAuthorisationCompleted(object arg) {
            // Results and errors are dropped if no handler is attached.
            if ((this.obHandleConsentAuthorisationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the outcome, including any Error, through the typed args.
                this.obHandleConsentAuthorisationCompleted(this, new wsOBHandleConsentAuthorisationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsOBHandlePayment.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOBHandlePayment", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsOBHandlePaymentOut wsOBHandlePayment(wsOBHandlePaymentIn request) {
            // Invoke serializes the request against this method's SOAP attributes and blocks for
            // the reply.
            object[] results = this.Invoke(StringTable.GetString(26178), new object[] {
                        request});
            // Casts the single wrapped result.
            return ((wsOBHandlePaymentOut)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsOBHandlePaymentAsync(wsOBHandlePaymentIn request) {
            this.wsOBHandlePaymentAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsOBHandlePayment; listen on obHandlePaymentCompleted.
        /// </summary>
        public void wsOBHandlePaymentAsync(wsOBHandlePaymentIn request, object userState) {
            // The callback is created on first asynchronous use.
            if ((this.wsOBHandlePaymentOperationCompleted == null)) {
                this.wsOBHandlePaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHandlePaymentCompleted);
            }
            // Queues the exchange with the cached callback and the caller's state.
            this.InvokeAsync(StringTable.GetString(26192), new object[] {
                        request}, this.wsOBHandlePaymentOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for wsOBHandlePayment.
        /// </summary>
        private void OnHandlePaymentCompleted(object arg) {
            // Unsubscribed means unobserved.
            if ((this.obHandlePaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four completion values into the operation's args type.
                this.obHandlePaymentCompleted(this, new wsOBHandlePaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsTPPSuggestBank. Its event field is named tppSuggestBankCompleted,
        /// following the prefix of the operation name.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsTPPSuggestBank", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsTPPSuggestBankOut wsTPPSuggestBank(wsTPPSuggestBankIn request) {
            // Waits for the wsTPPSuggestBank reply.
            object[] results = this.Invoke(StringTable.GetString(26278), new object[] {
                        request});
            // Result at index 0, cast to wsTPPSuggestBankOut.
            return ((wsTPPSuggestBankOut)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsTPPSuggestBankAsync(wsTPPSuggestBankIn request) {
            this.wsTPPSuggestBankAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsTPPSuggestBank, completed through OnSuggestBankCompleted.
        /// </summary>
        public void wsTPPSuggestBankAsync(wsTPPSuggestBankIn request, object userState) {
            // The callback is built once per proxy.
            if ((this.wsTPPSuggestBankOperationCompleted == null)) {
                this.wsTPPSuggestBankOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuggestBankCompleted);
            }
            // The request array has the same single-element shape as the blocking call.
            this.InvokeAsync(StringTable.GetString(26293), new object[] {
                        request}, this.wsTPPSuggestBankOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for wsTPPSuggestBank.
        /// </summary>
        private void OnSuggestBankCompleted(object arg) {
            // Skips the work when tppSuggestBankCompleted has no handlers.
            if ((this.tppSuggestBankCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this proxy as sender.
                this.tppSuggestBankCompleted(this, new wsTPPSuggestBankCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsTPPCreateConsent.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsTPPCreateConsent", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsTPPCreateConsentOut wsTPPCreateConsent(wsTPPCreateConsentIn request) {
            // Sends the request and blocks until the response arrives or an exception is thrown.
            object[] results = this.Invoke(StringTable.GetString(26244), new object[] {
                        request});
            // Returns the wsTPPCreateConsentOut element.
            return ((wsTPPCreateConsentOut)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsTPPCreateConsentAsync(wsTPPCreateConsentIn request) {
            this.wsTPPCreateConsentAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsTPPCreateConsent; the result comes through
        /// tppCreateConsentCompleted.
        /// </summary>
        public void wsTPPCreateConsentAsync(wsTPPCreateConsentIn request, object userState) {
            // The completion delegate is created on demand.
            if ((this.wsTPPCreateConsentOperationCompleted == null)) {
                this.wsTPPCreateConsentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateConsentCompleted);
            }
            // Hands the request to the base class's asynchronous pipeline.
            this.InvokeAsync(StringTable.GetString(26265), new object[] {
                        request}, this.wsTPPCreateConsentOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for wsTPPCreateConsent.
        /// </summary>
        private void OnCreateConsentCompleted(object arg) {
            // Does nothing without a subscriber.
            if ((this.tppCreateConsentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState for handlers.
                this.tppCreateConsentCompleted(this, new wsTPPCreateConsentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsTPPReNewConsent.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsTPPReNewConsent", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsTPPReNewConsentOut wsTPPReNewConsent(wsTPPReNewConsentIn request) {
            // Blocks for the wsTPPReNewConsent round trip.
            object[] results = this.Invoke(StringTable.GetString(26350), new object[] {
                        request});
            // Casts the single wrapped result.
            return ((wsTPPReNewConsentOut)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsTPPReNewConsentAsync(wsTPPReNewConsentIn request) {
            this.wsTPPReNewConsentAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsTPPReNewConsent, completed through OnReNewConsentCompleted.
        /// </summary>
        public void wsTPPReNewConsentAsync(wsTPPReNewConsentIn request, object userState) {
            // The delegate is built on first use.
            if ((this.wsTPPReNewConsentOperationCompleted == null)) {
                this.wsTPPReNewConsentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReNewConsentCompleted);
            }
            // Completion is posted to the cached callback with the given state.
            this.InvokeAsync(StringTable.GetString(26364), new object[] {
                        request}, this.wsTPPReNewConsentOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for wsTPPReNewConsent.
        /// </summary>
        private void OnReNewConsentCompleted(object arg) {
            // The outcome is discarded if there is no handler.
            if ((this.tppReNewConsentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises tppReNewConsentCompleted with the typed args.
                this.tppReNewConsentCompleted(this, new wsTPPReNewConsentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsTPPDeleteConsent.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsTPPDeleteConsent", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsTPPDeleteConsentOut wsTPPDeleteConsent(wsTPPDeleteConsentIn request) {
            // One request in, one wrapped response out; an error reply throws.
            object[] results = this.Invoke(StringTable.GetString(26322), new object[] {
                        request});
            // Returns element 0 as wsTPPDeleteConsentOut.
            return ((wsTPPDeleteConsentOut)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsTPPDeleteConsentAsync(wsTPPDeleteConsentIn request) {
            this.wsTPPDeleteConsentAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsTPPDeleteConsent; listen on tppDeleteConsentCompleted.
        /// </summary>
        public void wsTPPDeleteConsentAsync(wsTPPDeleteConsentIn request, object userState) {
            // The callback is cached after the first call.
            if ((this.wsTPPDeleteConsentOperationCompleted == null)) {
                this.wsTPPDeleteConsentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConsentCompleted);
            }
            // Queues the request with the cached completion delegate.
            this.InvokeAsync(StringTable.GetString(26407), new object[] {
                        request}, this.wsTPPDeleteConsentOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for wsTPPDeleteConsent.
        /// </summary>
        private void OnDeleteConsentCompleted(object arg) {
            // No handler means no notification.
            if ((this.tppDeleteConsentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion values through unchanged.
                this.tppDeleteConsentCompleted(this, new wsTPPDeleteConsentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsTPPGetEligibleAccounts.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsTPPGetEligibleAccounts", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsTPPGetEligibleAccountsOut wsTPPGetEligibleAccounts(wsTPPGetEligibleAccountsIn request) {
            // Waits for the response and deserializes it into the return array.
            object[] results = this.Invoke(StringTable.GetString(26420), new object[] {
                        request});
            // Casts the single result at index 0.
            return ((wsTPPGetEligibleAccountsOut)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void wsTPPGetEligibleAccountsAsync(wsTPPGetEligibleAccountsIn request) {
            this.wsTPPGetEligibleAccountsAsync(request, null);
        }

        /// <summary>
        /// Asynchronous start for wsTPPGetEligibleAccounts, reported through
        /// tppGetEligibleAccountsCompleted.
        /// </summary>
        public void wsTPPGetEligibleAccountsAsync(wsTPPGetEligibleAccountsIn request, object userState) {
            // The delegate is created once and kept.
            if ((this.wsTPPGetEligibleAccountsOperationCompleted == null)) {
                this.wsTPPGetEligibleAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEligibleAccountsCompleted);
            }
            // Starts the exchange without blocking the caller.
            this.InvokeAsync(StringTable.GetString(26387), new object[] {
                        request}, this.wsTPPGetEligibleAccountsOperationCompleted, userState);
        }

        /// <summary>
        /// Completion target for wsTPPGetEligibleAccounts.
        /// </summary>
        private void OnGetEligibleAccountsCompleted(object arg) {
            // Dropped when nobody subscribes.
            if ((this.tppGetEligibleAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the generic completion values for handlers.
                this.tppGetEligibleAccountsCompleted(this, new wsTPPGetEligibleAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call for wsTPPConsentRedirect, marked like the others for reflective lookup and
        /// SOAP message shaping.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsTPPConsentRedirect", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsTPPConsentRedirectOut wsTPPConsentRedirect(wsTPPConsentRedirectIn request) {
            // Blocks for the wsTPPConsentRedirect round trip.
            object[] results = this.Invoke(StringTable.GetString(26474), new object[] {
                        request});
            // Returns the single wrapped result as wsTPPConsentRedirectOut.
            return ((wsTPPConsentRedirectOut)(results[0]));
        }

        /// <summary>
        /// Null userState convenience form of the asynchronous wsTPPConsentRedirect call.
        /// </summary>
        public void wsTPPConsentRedirectAsync(wsTPPConsentRedirectIn request) {
            // Forwards to the overload that takes a userState, passing null, so the completion
            // carries no caller state.
            this.wsTPPConsentRedirectAsync(request, null);
        }
    }
}
