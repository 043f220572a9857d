namespace core2 {
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion handler for the user-accounts-and-phone-numbers async call. InvokeAsync
        /// passes it the generic completion data, and this method rewraps that data into the
        /// operation's own event-args type so subscribers receive a typed result.
        /// </summary>
        private void OnUserAccountsAndPhoneNumbersOperationCompleted(object arg) {
            // If nobody has subscribed, the completion is dropped, including any error carried in
            // invokeArgs.Error, so an unobserved async call fails silently.
            if ((this.payconiqUserAccountsAndPhoneNumbersCompleted != null)) {
                // The cast is valid because SoapHttpClientProtocol hands callbacks registered
                // through InvokeAsync an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. Results is the
                // deserialized response array, and its first element is the typed reply.
                this.payconiqUserAccountsAndPhoneNumbersCompleted(this, new wsPayconiqUserAccountsAndPhoneNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous resend-SMS call. It blocks the calling thread until the SOAP response
        /// arrives, and SOAP faults or transport errors from Invoke propagate to the caller as
        /// exceptions. PreserveAttribute stops the Android linker from stripping the method, which
        /// matters because Invoke finds it only by name through reflection. Document/literal
        /// wrapped style serializes pRQ inside a single element named for the operation in the
        /// given namespace.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqResendSms", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqResendSmsOut wsPayconiqResendSms(wsPayconiqResendSmsIn pRQ) {
            // Invoke looks up this call's SOAP metadata by the method name it receives. The
            // StringTable string must therefore resolve to the name of a method on this class that
            // carries SoapDocumentMethod; otherwise Invoke throws before any request is sent.
            object[] results = this.Invoke(StringTable.GetString(32002), new object[] { pRQ });
            // Invoke returns the return value followed by any out values, in order. With no out
            // parameters, the reply is the only element and sits at index 0.
            return ((wsPayconiqResendSmsOut)(results[0]));
        }

        /// <summary>
        /// Overload without caller state, so the completion event reports a null UserState.
        /// </summary>
        public void wsPayconiqResendSmsAsync(wsPayconiqResendSmsIn pRQ) {
            this.wsPayconiqResendSmsAsync(pRQ, null);
        }

        /// <summary>
        /// Starts the request and returns immediately. The result later reaches
        /// OnResendSmsOperationCompleted on the synchronization context that was current when this
        /// method ran, such as a UI thread.
        /// </summary>
        public void wsPayconiqResendSmsAsync(wsPayconiqResendSmsIn pRQ, object userState) {
            // The delegate is created on first use and cached in the field, so every later call
            // reuses the same instance instead of allocating a new one.
            if ((this.resendSmsCallback == null)) {
                this.resendSmsCallback = new System.Threading.SendOrPostCallback(this.OnResendSmsOperationCompleted);
            }
            // userState identifies the pending operation. The base class rejects starting a call
            // while another call with the same state object is still outstanding, so overlapping
            // calls need distinct state objects.
            this.InvokeAsync(StringTable.GetString(32022), new object[] { pRQ }, this.resendSmsCallback, userState);
        }

        /// <summary>
        /// Forwards the resend-SMS result to subscribers of its completed event, following the same
        /// pattern as every other handler here.
        /// </summary>
        private void OnResendSmsOperationCompleted(object arg) {
            // The event is read and then invoked. A handler removed on another thread between the
            // check and the call could still be invoked or could cause a null call, so
            // subscriptions should change on the thread that receives completions.
            if ((this.payconiqResendSmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqResendSmsCompleted(this, new wsPayconiqResendSmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous query for bank transfer limits. The request is wrapped and namespaced like
        /// the other operations, and the reply is taken from the first result.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqGetBankTransferLimits", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqGetBankTransferLimitsOut wsPayconiqGetBankTransferLimits(wsPayconiqGetBankTransferLimitsIn pRQ) {
            // Invoke deserializes the response using the metadata of the method it found by name.
            // If the name resolves to an operation with a different return type, the cast on the
            // next line throws InvalidCastException.
            object[] results = this.Invoke(StringTable.GetString(32106), new object[] { pRQ });
            return ((wsPayconiqGetBankTransferLimitsOut)(results[0]));
        }

        /// <summary>
        /// Forwards to the two-argument overload with null state.
        /// </summary>
        public void wsPayconiqGetBankTransferLimitsAsync(wsPayconiqGetBankTransferLimitsIn pRQ) {
            this.wsPayconiqGetBankTransferLimitsAsync(pRQ, null);
        }

        /// <summary>
        /// The outcome, including any failure, is reported only through
        /// payconiqGetBankTransferLimitsCompleted. This method itself throws only if the call
        /// cannot be started.
        /// </summary>
        public void wsPayconiqGetBankTransferLimitsAsync(wsPayconiqGetBankTransferLimitsIn pRQ, object userState) {
            // The cached delegate is shared by every limits query issued through this instance, so
            // all completions go through the same handler.
            if ((this.getBankTransferLimitsCallback == null)) {
                this.getBankTransferLimitsCallback = new System.Threading.SendOrPostCallback(this.OnGetBankTransferLimitsOperationCompleted);
            }
            // The call is queued against the same Url, credentials and timeout settings as the
            // synchronous version, because both use the inherited protocol state.
            this.InvokeAsync(StringTable.GetString(32074), new object[] { pRQ }, this.getBankTransferLimitsCallback, userState);
        }

        /// <summary>
        /// Converts the raw completion into the limits-specific event args for subscribers.
        /// </summary>
        private void OnGetBankTransferLimitsOperationCompleted(object arg) {
            // With no subscriber, the fetched limits and any error are discarded.
            if ((this.payconiqGetBankTransferLimitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqGetBankTransferLimitsCompleted(this, new wsPayconiqGetBankTransferLimitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous update of bank transfer limits. Because it changes server state, a caller
        /// that gets a timeout exception cannot tell from this method alone whether the update was
        /// applied.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqUpdateBankTransferLimits", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqUpdateBankTransferLimitsOut wsPayconiqUpdateBankTransferLimits(wsPayconiqUpdateBankTransferLimitsIn pRQ) {
            // The name passed here selects which method's attributes Invoke uses for the
            // SOAPAction and the request element.
            object[] results = this.Invoke(StringTable.GetString(32170), new object[] { pRQ });
            return ((wsPayconiqUpdateBankTransferLimitsOut)(results[0]));
        }

        /// <summary>
        /// Null-state overload. Two updates started this way may collide on the shared state key,
        /// so pass distinct state objects when updates can overlap.
        /// </summary>
        public void wsPayconiqUpdateBankTransferLimitsAsync(wsPayconiqUpdateBankTransferLimitsIn pRQ) {
            this.wsPayconiqUpdateBankTransferLimitsAsync(pRQ, null);
        }

        /// <summary>
        /// Non-blocking update. Completion arrives on the calling context via
        /// OnUpdateBankTransferLimitsOperationCompleted.
        /// </summary>
        public void wsPayconiqUpdateBankTransferLimitsAsync(wsPayconiqUpdateBankTransferLimitsIn pRQ, object userState) {
            // Lazy creation of the delegate means the handler is bound only when an async update
            // is first used.
            if ((this.updateBankTransferLimitsCallback == null)) {
                this.updateBankTransferLimitsCallback = new System.Threading.SendOrPostCallback(this.OnUpdateBankTransferLimitsOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(32143), new object[] { pRQ }, this.updateBankTransferLimitsCallback, userState);
        }

        /// <summary>
        /// Rewraps the update completion. Callers should check Error and Cancelled before reading
        /// the result.
        /// </summary>
        private void OnUpdateBankTransferLimitsOperationCompleted(object arg) {
            if ((this.payconiqUpdateBankTransferLimitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqUpdateBankTransferLimitsCompleted(this, new wsPayconiqUpdateBankTransferLimitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous dashboard-history fetch. The whole response is deserialized before the
        /// method returns, so large histories hold the calling thread for the full transfer.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqDashboardHistory", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqDashboardHistoryOut wsPayconiqDashboardHistory(wsPayconiqDashboardHistoryIn pRQ) {
            // The method name comes from StringTable at each call, so the lookup cost is paid on
            // every invocation.
            object[] results = this.Invoke(StringTable.GetString(32236), new object[] { pRQ });
            return ((wsPayconiqDashboardHistoryOut)(results[0]));
        }

        /// <summary>
        /// Shorthand that starts the history fetch with no state object.
        /// </summary>
        public void wsPayconiqDashboardHistoryAsync(wsPayconiqDashboardHistoryIn pRQ) {
            this.wsPayconiqDashboardHistoryAsync(pRQ, null);
        }

        /// <summary>
        /// The history result is delivered through payconiqDashboardHistoryCompleted, which must be
        /// subscribed before the response arrives, or the response is lost.
        /// </summary>
        public void wsPayconiqDashboardHistoryAsync(wsPayconiqDashboardHistoryIn pRQ, object userState) {
            // Creates and caches the callback on first use. Later history fetches reuse it.
            if ((this.dashboardHistoryCallback == null)) {
                this.dashboardHistoryCallback = new System.Threading.SendOrPostCallback(this.OnDashboardHistoryOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(32201), new object[] { pRQ }, this.dashboardHistoryCallback, userState);
        }

        /// <summary>
        /// Builds the history completion args from the generic results and raises the event.
        /// </summary>
        private void OnDashboardHistoryOperationCompleted(object arg) {
            if ((this.payconiqDashboardHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqDashboardHistoryCompleted(this, new wsPayconiqDashboardHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous dashboard-request call, using the same wrapped document/literal encoding as
        /// every other operation here.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqDashboardRequest", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqDashboardRequestOut wsPayconiqDashboardRequest(wsPayconiqDashboardRequestIn pRQ) {
            // The SOAP element and namespace come from the attribute on whichever method this name
            // resolves to, not from the attribute above.
            object[] results = this.Invoke(StringTable.GetString(31270), new object[] { pRQ });
            return ((wsPayconiqDashboardRequestOut)(results[0]));
        }

        /// <summary>
        /// Starts the dashboard request with null user state.
        /// </summary>
        public void wsPayconiqDashboardRequestAsync(wsPayconiqDashboardRequestIn pRQ) {
            this.wsPayconiqDashboardRequestAsync(pRQ, null);
        }

        /// <summary>
        /// Returns as soon as the request is queued. The response is handled by
        /// OnDashboardRequestOperationCompleted.
        /// </summary>
        public void wsPayconiqDashboardRequestAsync(wsPayconiqDashboardRequestIn pRQ, object userState) {
            if ((this.dashboardRequestCallback == null)) {
                this.dashboardRequestCallback = new System.Threading.SendOrPostCallback(this.OnDashboardRequestOperationCompleted);
            }
            // The cached callback is passed so that the base class can post the completion back
            // through it.
            this.InvokeAsync(StringTable.GetString(31235), new object[] { pRQ }, this.dashboardRequestCallback, userState);
        }

        /// <summary>
        /// Delivers the dashboard-request outcome. Nothing happens if the event has no handlers.
        /// </summary>
        private void OnDashboardRequestOperationCompleted(object arg) {
            if ((this.payconiqDashboardRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqDashboardRequestCompleted(this, new wsPayconiqDashboardRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous user search. The criteria travel inside pRQ, and matches come back in the
        /// typed reply.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqSearchUsers", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqSearchUsersOut wsPayconiqSearchUsers(wsPayconiqSearchUsersIn pRQ) {
            // If the server returns a SOAP fault, Invoke throws SoapException here and the cast
            // below is never reached.
            object[] results = this.Invoke(StringTable.GetString(31256), new object[] { pRQ });
            return ((wsPayconiqSearchUsersOut)(results[0]));
        }

        /// <summary>
        /// Null-state overload of the async search. Overlapping searches need the state-taking
        /// overload with distinct objects.
        /// </summary>
        public void wsPayconiqSearchUsersAsync(wsPayconiqSearchUsersIn pRQ) {
            this.wsPayconiqSearchUsersAsync(pRQ, null);
        }

        /// <summary>
        /// Each search started here completes on the caller's synchronization context through the
        /// cached handler.
        /// </summary>
        public void wsPayconiqSearchUsersAsync(wsPayconiqSearchUsersIn pRQ, object userState) {
            // The field stays null until the first async search, then holds the bound delegate for
            // the lifetime of the proxy.
            if ((this.searchUsersCallback == null)) {
                this.searchUsersCallback = new System.Threading.SendOrPostCallback(this.OnSearchUsersOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(31346), new object[] { pRQ }, this.searchUsersCallback, userState);
        }

        /// <summary>
        /// Packages the search results for payconiqSearchUsersCompleted subscribers.
        /// </summary>
        private void OnSearchUsersOperationCompleted(object arg) {
            if ((this.payconiqSearchUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqSearchUsersCompleted(this, new wsPayconiqSearchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous search of latest contacts. It blocks until the reply is deserialized.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqSearchLatestContacts", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqSearchLatestContactsOut wsPayconiqSearchLatestContacts(wsPayconiqSearchLatestContactsIn pRQ) {
            // As with every synchronous call here, exactly one argument, pRQ, is sent, and it must
            // match the single parameter of the method the name resolves to.
            object[] results = this.Invoke(StringTable.GetString(31300), new object[] { pRQ });
            return ((wsPayconiqSearchLatestContactsOut)(results[0]));
        }

        /// <summary>
        /// Starts the latest-contacts search without caller state.
        /// </summary>
        public void wsPayconiqSearchLatestContactsAsync(wsPayconiqSearchLatestContactsIn pRQ) {
            this.wsPayconiqSearchLatestContactsAsync(pRQ, null);
        }

        /// <summary>
        /// userState comes back in the completion args, so a caller can tell overlapping contact
        /// searches apart.
        /// </summary>
        public void wsPayconiqSearchLatestContactsAsync(wsPayconiqSearchLatestContactsIn pRQ, object userState) {
            // The delegate is bound once and then reused for every later contacts search on this
            // proxy.
            if ((this.searchLatestContactsCallback == null)) {
                this.searchLatestContactsCallback = new System.Threading.SendOrPostCallback(this.OnSearchLatestContactsOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(31397), new object[] { pRQ }, this.searchLatestContactsCallback, userState);
        }

        /// <summary>
        /// Raises the latest-contacts completion with the typed results and the original user
        /// state.
        /// </summary>
        private void OnSearchLatestContactsOperationCompleted(object arg) {
            if ((this.payconiqSearchLatestContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqSearchLatestContactsCompleted(this, new wsPayconiqSearchLatestContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous peer-to-peer payment call. It moves money, so a network exception after
        /// sending leaves the outcome unknown to the caller of this method.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqP2PPayment", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqP2PPaymentOut wsPayconiqP2PPayment(wsPayconiqP2PPaymentIn pRQ) {
            // The typed payment reply is the first element of the array Invoke returns.
            object[] results = this.Invoke(StringTable.GetString(31366), new object[] { pRQ });
            return ((wsPayconiqP2PPaymentOut)(results[0]));
        }

        /// <summary>
        /// Starts a P2P payment with null state. Repeated taps that start overlapping calls this
        /// way can be rejected by the base class.
        /// </summary>
        public void wsPayconiqP2PPaymentAsync(wsPayconiqP2PPaymentIn pRQ) {
            this.wsPayconiqP2PPaymentAsync(pRQ, null);
        }

        /// <summary>
        /// The payment result, or its error, is reported through payconiqP2PPaymentCompleted on the
        /// calling context.
        /// </summary>
        public void wsPayconiqP2PPaymentAsync(wsPayconiqP2PPaymentIn pRQ, object userState) {
            // Lazy, cached creation of the P2P completion delegate.
            if ((this.p2pPaymentCallback == null)) {
                this.p2pPaymentCallback = new System.Threading.SendOrPostCallback(this.OnP2PPaymentOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(31385), new object[] { pRQ }, this.p2pPaymentCallback, userState);
        }

        /// <summary>
        /// Forwards the P2P payment outcome. Subscribers must inspect Error, because a failed
        /// payment still raises the event.
        /// </summary>
        private void OnP2PPaymentOperationCompleted(object arg) {
            if ((this.payconiqP2PPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqP2PPaymentCompleted(this, new wsPayconiqP2PPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous payment call, separate from the P2P operation, with its own request and
        /// reply types.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqPayment", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqPaymentOut wsPayconiqPayment(wsPayconiqPaymentIn pRQ) {
            // The name string determines the SOAPAction header and request element through the
            // attributes of the method it resolves to.
            object[] results = this.Invoke(StringTable.GetString(31468), new object[] { pRQ });
            return ((wsPayconiqPaymentOut)(results[0]));
        }

        /// <summary>
        /// Starts the payment asynchronously with no state object.
        /// </summary>
        public void wsPayconiqPaymentAsync(wsPayconiqPaymentIn pRQ) {
            this.wsPayconiqPaymentAsync(pRQ, null);
        }

        /// <summary>
        /// Non-blocking payment. The outcome arrives through OnPaymentOperationCompleted.
        /// </summary>
        public void wsPayconiqPaymentAsync(wsPayconiqPaymentIn pRQ, object userState) {
            // The payment callback is created on first async use and reused afterwards.
            if ((this.paymentCallback == null)) {
                this.paymentCallback = new System.Threading.SendOrPostCallback(this.OnPaymentOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(31426), new object[] { pRQ }, this.paymentCallback, userState);
        }

        /// <summary>
        /// Converts the payment completion into typed args. With no subscriber, the outcome,
        /// success or failure, is discarded.
        /// </summary>
        private void OnPaymentOperationCompleted(object arg) {
            if ((this.payconiqPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqPaymentCompleted(this, new wsPayconiqPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous read of payment-request settings. It holds the calling thread until the
        /// reply arrives.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqGetPaymentRequestSettings", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqGetPaymentRequestSettingsOut wsPayconiqGetPaymentRequestSettings(wsPayconiqGetPaymentRequestSettingsIn pRQ) {
            // The typed settings reply is taken from index 0 of Invoke's result array.
            object[] results = this.Invoke(StringTable.GetString(31440), new object[] { pRQ });
            return ((wsPayconiqGetPaymentRequestSettingsOut)(results[0]));
        }

        /// <summary>
        /// Starts the settings fetch with null user state.
        /// </summary>
        public void wsPayconiqGetPaymentRequestSettingsAsync(wsPayconiqGetPaymentRequestSettingsIn pRQ) {
            this.wsPayconiqGetPaymentRequestSettingsAsync(pRQ, null);
        }

        /// <summary>
        /// Settings arrive through payconiqGetPaymentRequestSettingsCompleted, raised on the
        /// context captured at this call.
        /// </summary>
        public void wsPayconiqGetPaymentRequestSettingsAsync(wsPayconiqGetPaymentRequestSettingsIn pRQ, object userState) {
            if ((this.getPaymentRequestSettingsCallback == null)) {
                this.getPaymentRequestSettingsCallback = new System.Threading.SendOrPostCallback(this.OnGetPaymentRequestSettingsOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(31540), new object[] { pRQ }, this.getPaymentRequestSettingsCallback, userState);
        }

        /// <summary>
        /// Rewraps the settings completion for subscribers.
        /// </summary>
        private void OnGetPaymentRequestSettingsOperationCompleted(object arg) {
            if ((this.payconiqGetPaymentRequestSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqGetPaymentRequestSettingsCompleted(this, new wsPayconiqGetPaymentRequestSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous listing of payment requests, returned as a single typed reply.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqGetRequests", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqGetRequestsOut wsPayconiqGetRequests(wsPayconiqGetRequestsIn pRQ) {
            // An unknown method name makes Invoke throw before any network traffic, so a bad
            // string table entry fails fast on this path.
            object[] results = this.Invoke(StringTable.GetString(31512), new object[] { pRQ });
            return ((wsPayconiqGetRequestsOut)(results[0]));
        }

        /// <summary>
        /// Null-state shorthand for listing requests asynchronously.
        /// </summary>
        public void wsPayconiqGetRequestsAsync(wsPayconiqGetRequestsIn pRQ) {
            this.wsPayconiqGetRequestsAsync(pRQ, null);
        }

        /// <summary>
        /// The list is delivered through OnGetRequestsOperationCompleted once the response has been
        /// deserialized.
        /// </summary>
        public void wsPayconiqGetRequestsAsync(wsPayconiqGetRequestsIn pRQ, object userState) {
            if ((this.getRequestsCallback == null)) {
                this.getRequestsCallback = new System.Threading.SendOrPostCallback(this.OnGetRequestsOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(31602), new object[] { pRQ }, this.getRequestsCallback, userState);
        }

        /// <summary>
        /// Raises payconiqGetRequestsCompleted with the typed list and original state. It does
        /// nothing when there are no subscribers.
        /// </summary>
        private void OnGetRequestsOperationCompleted(object arg) {
            if ((this.payconiqGetRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqGetRequestsCompleted(this, new wsPayconiqGetRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous fetch of the details of one payment request, identified by the data in pRQ.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqGetRequestDetail", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqGetRequestDetailOut wsPayconiqGetRequestDetail(wsPayconiqGetRequestDetailIn pRQ) {
            // The cast below assumes the resolved operation returns the detail reply type.
            object[] results = this.Invoke(StringTable.GetString(31556), new object[] { pRQ });
            return ((wsPayconiqGetRequestDetailOut)(results[0]));
        }

        /// <summary>
        /// Starts the detail fetch without caller state.
        /// </summary>
        public void wsPayconiqGetRequestDetailAsync(wsPayconiqGetRequestDetailIn pRQ) {
            this.wsPayconiqGetRequestDetailAsync(pRQ, null);
        }

        /// <summary>
        /// Completion for the detail fetch comes back through the cached handler on the caller's
        /// synchronization context.
        /// </summary>
        public void wsPayconiqGetRequestDetailAsync(wsPayconiqGetRequestDetailIn pRQ, object userState) {
            if ((this.getRequestDetailCallback == null)) {
                this.getRequestDetailCallback = new System.Threading.SendOrPostCallback(this.OnGetRequestDetailOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(31649), new object[] { pRQ }, this.getRequestDetailCallback, userState);
        }

        /// <summary>
        /// Packages the request-detail results for subscribers.
        /// </summary>
        private void OnGetRequestDetailOperationCompleted(object arg) {
            if ((this.payconiqGetRequestDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqGetRequestDetailCompleted(this, new wsPayconiqGetRequestDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous creation of a payment request. It changes server state, so retrying after a
        /// timeout may create a second request.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqCreateRequest", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqCreateRequestOut wsPayconiqCreateRequest(wsPayconiqCreateRequestIn pRQ) {
            // The created request's reply is the first and only element returned by Invoke.
            object[] results = this.Invoke(StringTable.GetString(31678), new object[] { pRQ });
            return ((wsPayconiqCreateRequestOut)(results[0]));
        }

        /// <summary>
        /// Starts request creation with null state.
        /// </summary>
        public void wsPayconiqCreateRequestAsync(wsPayconiqCreateRequestIn pRQ) {
            this.wsPayconiqCreateRequestAsync(pRQ, null);
        }

        /// <summary>
        /// The creation outcome is reported only through payconiqCreateRequestCompleted, and errors
        /// are included in its args.
        /// </summary>
        public void wsPayconiqCreateRequestAsync(wsPayconiqCreateRequestIn pRQ, object userState) {
            // The callback is created once, on first async creation, and cached for reuse.
            if ((this.createRequestCallback == null)) {
                this.createRequestCallback = new System.Threading.SendOrPostCallback(this.OnCreateRequestOperationCompleted);
            }
            this.InvokeAsync(StringTable.GetString(31638), new object[] { pRQ }, this.createRequestCallback, userState);
        }

        /// <summary>
        /// Forwards the creation result and any error to subscribers.
        /// </summary>
        private void OnCreateRequestOperationCompleted(object arg) {
            if ((this.payconiqCreateRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqCreateRequestCompleted(this, new wsPayconiqCreateRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Synchronous deletion of a payment request. A SOAP fault surfaces as an exception rather
        /// than as a value in the reply.
        /// </summary>
        [SecurityHashExtensionAttribute]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.bank.example/wsPayconiqDeleteRequest", RequestNamespace="http://services.bank.example/", ResponseNamespace="http://services.bank.example/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqDeleteRequestOut wsPayconiqDeleteRequest(wsPayconiqDeleteRequestIn pRQ) {
            // The method name, looked up through StringTable, must resolve to a method on this
            // class for Invoke to find the operation metadata.
            object[] results = this.Invoke(StringTable.GetString(31726), new object[] { pRQ });
            return ((wsPayconiqDeleteRequestOut)(results[0]));
        }

        /// <summary>
        /// Starts the deletion asynchronously, passing null as the user state to the state-taking
        /// overload.
        /// </summary>
        public void wsPayconiqDeleteRequestAsync(wsPayconiqDeleteRequestIn pRQ) {
            this.wsPayconiqDeleteRequestAsync(pRQ, null);
        }
    }
}
