#pragma warning disable 1591

namespace core2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void wsPayconiqDeleteRequestAsync(wsPayconiqDeleteRequestIn pRQ, object userState) {
            // The completion delegate is created only on the first asynchronous call of this
            // operation on this proxy instance; later calls reuse the cached delegate instead of
            // allocating a new one each time.
            if ((this.wsPayconiqDeleteRequestOperationCompleted == null)) {
                // Binding to OnDeleteRequestCompleted is what links the framework's generic
                // completion to this operation's own event and event-args type.
                this.wsPayconiqDeleteRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRequestCompleted);
            }
            // InvokeAsync returns at once; serialization, the HTTP exchange and deserialization
            // run in the background, and the callback is then posted through the synchronization
            // context captured at this call, so handlers started from a UI thread run back on that
            // thread.
            this.InvokeAsync("wsPayconiqDeleteRequest", new object[] {
                        pRQ}, this.wsPayconiqDeleteRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous delete request, whether it succeeded, failed with an
        /// exception or was cancelled.
        /// </summary>
        private void OnDeleteRequestCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, so a failed call can
            // go unnoticed.
            if ((this.payconiqDeleteRequestCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which makes this
                // cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so a handler
                // should test Error and Cancelled before it relies on the reply and can use
                // UserState to tell overlapping calls apart.
                this.payconiqDeleteRequestCompleted(this, new wsPayconiqDeleteRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsPayconiqIdentifyDeeplink", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqIdentifyDeeplinkOut wsPayconiqIdentifyDeeplink(wsPayconiqIdentifyDeeplinkIn pRQ) {
            // Invoke blocks the calling thread until the reply arrives. It finds this method by
            // the given name to read its SOAP attributes, so the string must match the method name
            // exactly, and the Preserve attribute stops the linker from removing a method that is
            // reached only this way. A SOAP fault returned by the server is raised here as a
            // SoapException.
            object[] results = this.Invoke("wsPayconiqIdentifyDeeplink", new object[] {
                        pRQ});
            // With wrapped literal parameters the operation's return value is the first element of
            // results; a reply that maps to another type makes this cast throw
            // InvalidCastException.
            return ((wsPayconiqIdentifyDeeplinkOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsPayconiqIdentifyDeeplinkAsync(wsPayconiqIdentifyDeeplinkIn pRQ) {
            // This overload passes a null userState, so a handler cannot use UserState to tell
            // which of several overlapping deeplink calls finished.
            this.wsPayconiqIdentifyDeeplinkAsync(pRQ, null);
        }
        
        /// <remarks/>
        public void wsPayconiqIdentifyDeeplinkAsync(wsPayconiqIdentifyDeeplinkIn pRQ, object userState) {
            // The same lazy, once-per-instance creation as in the other asynchronous methods; the
            // field is shared by every asynchronous call of this operation on this proxy.
            if ((this.wsPayconiqIdentifyDeeplinkOperationCompleted == null)) {
                this.wsPayconiqIdentifyDeeplinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIdentifyDeeplinkCompleted);
            }
            // The request is wrapped in a one-element array because the operation takes a single
            // parameter; the caller's userState rides along untouched to the completion event.
            this.InvokeAsync("wsPayconiqIdentifyDeeplink", new object[] {
                        pRQ}, this.wsPayconiqIdentifyDeeplinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted completion of the deeplink call and forwards it to subscribers.
        /// </summary>
        private void OnIdentifyDeeplinkCompleted(object arg) {
            // Checked before the cast and the allocation, so nothing is built when no handler is
            // attached.
            if ((this.payconiqIdentifyDeeplinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender, so one handler can serve several
                // proxy instances and still tell them apart.
                this.payconiqIdentifyDeeplinkCompleted(this, new wsPayconiqIdentifyDeeplinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsPayconiqScanQrCode", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqScanQrCodeOut wsPayconiqScanQrCode(wsPayconiqScanQrCodeIn pRQ) {
            // Sends the scan request synchronously; on a UI thread this call holds that thread for
            // the whole network round trip, which the Async overloads avoid.
            object[] results = this.Invoke("wsPayconiqScanQrCode", new object[] {
                        pRQ});
            // Index 0 holds the return value; out or ref parameters, if an operation had any,
            // would follow it in the same array.
            return ((wsPayconiqScanQrCodeOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsPayconiqScanQrCodeAsync(wsPayconiqScanQrCodeIn pRQ) {
            // Forwards to the two-argument overload with a null userState.
            this.wsPayconiqScanQrCodeAsync(pRQ, null);
        }
        
        /// <remarks/>
        public void wsPayconiqScanQrCodeAsync(wsPayconiqScanQrCodeIn pRQ, object userState) {
            // Lazy creation: the first asynchronous scan call pays for the delegate and every
            // later one reuses it.
            if ((this.wsPayconiqScanQrCodeOperationCompleted == null)) {
                this.wsPayconiqScanQrCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScanQrCodeCompleted);
            }
            // Starting a call while an earlier scan is still running is allowed; each completion
            // arrives on its own through the same cached callback.
            this.InvokeAsync("wsPayconiqScanQrCode", new object[] {
                        pRQ}, this.wsPayconiqScanQrCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion of an asynchronous scan into the typed scan event.
        /// </summary>
        private void OnScanQrCodeCompleted(object arg) {
            if ((this.payconiqScanQrCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args wrap the raw Results array; the typed response is read from
                // it by that class, not here.
                this.payconiqScanQrCodeCompleted(this, new wsPayconiqScanQrCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsPayconiqP2PInitiatePayment", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqP2PInitiatePaymentOut wsPayconiqP2PInitiatePayment(wsPayconiqP2PInitiatePaymentIn pRQ) {
            // Blocking call; a transport failure or SOAP fault surfaces as an exception thrown
            // from Invoke rather than as a value in the returned array.
            object[] results = this.Invoke("wsPayconiqP2PInitiatePayment", new object[] {
                        pRQ});
            // The wrapped reply element is cast to the payment response type.
            return ((wsPayconiqP2PInitiatePaymentOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsPayconiqP2PInitiatePaymentAsync(wsPayconiqP2PInitiatePaymentIn pRQ) {
            // Convenience overload with a null userState, for callers that only ever have one
            // payment call in flight.
            this.wsPayconiqP2PInitiatePaymentAsync(pRQ, null);
        }
        
        /// <remarks/>
        public void wsPayconiqP2PInitiatePaymentAsync(wsPayconiqP2PInitiatePaymentIn pRQ, object userState) {
            // The cached delegate makes repeated asynchronous payment calls share one completion
            // path.
            if ((this.wsPayconiqP2PInitiatePaymentOperationCompleted == null)) {
                this.wsPayconiqP2PInitiatePaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnP2PInitiatePaymentCompleted);
            }
            // Any exception raised while the request runs in the background is not thrown here; it
            // arrives later in the Error property of the completion event.
            this.InvokeAsync("wsPayconiqP2PInitiatePayment", new object[] {
                        pRQ}, this.wsPayconiqP2PInitiatePaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the posted callback after the asynchronous payment call completes or
        /// fails.
        /// </summary>
        private void OnP2PInitiatePaymentCompleted(object arg) {
            // No subscriber means the result of the payment call is discarded.
            if ((this.payconiqP2PInitiatePaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is passed on so a handler can tell a cancelled call from one that
                // returned a reply.
                this.payconiqP2PInitiatePaymentCompleted(this, new wsPayconiqP2PInitiatePaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsPayconiqUserAccounts", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqUserAccountsOut wsPayconiqUserAccounts(wsPayconiqUserAccountsIn pRQ) {
            // Synchronous round trip for the account list; the method name string drives the
            // attribute lookup, so renaming the method without this string breaks the call.
            object[] results = this.Invoke("wsPayconiqUserAccounts", new object[] {
                        pRQ});
            // The first element of results is returned as the accounts response.
            return ((wsPayconiqUserAccountsOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsPayconiqUserAccountsAsync(wsPayconiqUserAccountsIn pRQ) {
            // Forwards with null userState.
            this.wsPayconiqUserAccountsAsync(pRQ, null);
        }
        
        /// <remarks/>
        public void wsPayconiqUserAccountsAsync(wsPayconiqUserAccountsIn pRQ, object userState) {
            // The accounts operation keeps its own cached delegate field, separate from every
            // other operation's.
            if ((this.wsPayconiqUserAccountsOperationCompleted == null)) {
                this.wsPayconiqUserAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserAccountsCompleted);
            }
            // InvokeAsync posts the completion later through the cached callback together with the
            // caller's state.
            this.InvokeAsync("wsPayconiqUserAccounts", new object[] {
                        pRQ}, this.wsPayconiqUserAccountsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion of the accounts call into its typed event.
        /// </summary>
        private void OnUserAccountsCompleted(object arg) {
            if ((this.payconiqUserAccountsCompleted != null)) {
                // The cast relies on InvokeAsync passing InvokeCompletedEventArgs to the callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.payconiqUserAccountsCompleted(this, new wsPayconiqUserAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsPayconiqGetUserInformations", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPayconiqGetUserInformationsOut wsPayconiqGetUserInformations(wsPayconiqGetUserInformationsIn pRQ) {
            // Blocks until the user-information reply arrives or an exception is thrown.
            object[] results = this.Invoke("wsPayconiqGetUserInformations", new object[] {
                        pRQ});
            // The return value is taken from index 0 and cast to the user-information response.
            return ((wsPayconiqGetUserInformationsOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsPayconiqGetUserInformationsAsync(wsPayconiqGetUserInformationsIn pRQ) {
            // Null userState leaves UserState empty in the completion event.
            this.wsPayconiqGetUserInformationsAsync(pRQ, null);
        }
        
        /// <remarks/>
        public void wsPayconiqGetUserInformationsAsync(wsPayconiqGetUserInformationsIn pRQ, object userState) {
            // The callback is built on the first asynchronous call and then kept in the field for
            // reuse.
            if ((this.wsPayconiqGetUserInformationsOperationCompleted == null)) {
                this.wsPayconiqGetUserInformationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInformationsCompleted);
            }
            this.InvokeAsync("wsPayconiqGetUserInformations", new object[] {
                        pRQ}, this.wsPayconiqGetUserInformationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome of the asynchronous user-information call to subscribers.
        /// </summary>
        private void OnGetUserInformationsCompleted(object arg) {
            if ((this.payconiqGetUserInformationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are copied into the typed event args in the same
                // order the constructor receives them.
                this.payconiqGetUserInformationsCompleted(this, new wsPayconiqGetUserInformationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsCediesStartApplication", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCediesStartApplicationOut wsCediesStartApplication(wsCediesStartApplicationIn input) {
            // This operation names its parameter input rather than pRQ; the parameter name plays
            // no part in the call, since the array carries values by position.
            object[] results = this.Invoke("wsCediesStartApplication", new object[] {
                        input});
            // The wrapped return value is cast to the start-application response.
            return ((wsCediesStartApplicationOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsCediesStartApplicationAsync(wsCediesStartApplicationIn input) {
            // Passes null as userState to the full overload.
            this.wsCediesStartApplicationAsync(input, null);
        }
        
        /// <remarks/>
        public void wsCediesStartApplicationAsync(wsCediesStartApplicationIn input, object userState) {
            // Unlike its neighbours, this operation's callback targets a handler with a 2 suffix,
            // OnStartApplicationCompleted2; the suffix must stay in step with the method below.
            if ((this.wsCediesStartApplicationOperationCompleted == null)) {
                this.wsCediesStartApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartApplicationCompleted2);
            }
            // The call is launched in the background and returns immediately.
            this.InvokeAsync("wsCediesStartApplication", new object[] {
                        input}, this.wsCediesStartApplicationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the start-application completion event when a handler is attached.
        /// </summary>
        private void OnStartApplicationCompleted2(object arg) {
            if ((this.cediesStartApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy and the args wrap the raw completion values.
                this.cediesStartApplicationCompleted(this, new wsCediesStartApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsCediesRequestLiquidation", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCediesRequestLiquidationOut wsCediesRequestLiquidation(wsCediesRequestLiquidationIn input) {
            // Synchronous call for the liquidation request; errors are thrown, not returned.
            object[] results = this.Invoke("wsCediesRequestLiquidation", new object[] {
                        input});
            // The cast assumes the reply deserialized into the liquidation response type.
            return ((wsCediesRequestLiquidationOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsCediesRequestLiquidationAsync(wsCediesRequestLiquidationIn input) {
            // Forwards with a null userState.
            this.wsCediesRequestLiquidationAsync(input, null);
        }
        
        /// <remarks/>
        public void wsCediesRequestLiquidationAsync(wsCediesRequestLiquidationIn input, object userState) {
            // Lazily caches the liquidation completion delegate.
            if ((this.wsCediesRequestLiquidationOperationCompleted == null)) {
                this.wsCediesRequestLiquidationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestLiquidationCompleted);
            }
            this.InvokeAsync("wsCediesRequestLiquidation", new object[] {
                        input}, this.wsCediesRequestLiquidationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the liquidation completion to its typed event.
        /// </summary>
        private void OnRequestLiquidationCompleted(object arg) {
            // Nothing is raised when no handler is subscribed.
            if ((this.cediesRequestLiquidationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cediesRequestLiquidationCompleted(this, new wsCediesRequestLiquidationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsCediesValidateScannedData", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCediesValidateScannedDataOut wsCediesValidateScannedData(wsCediesValidateScannedDataIn input) {
            // Sends the scanned data for validation and waits for the server's reply.
            object[] results = this.Invoke("wsCediesValidateScannedData", new object[] {
                        input});
            // Returns the validation response from index 0 of results.
            return ((wsCediesValidateScannedDataOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsCediesValidateScannedDataAsync(wsCediesValidateScannedDataIn input) {
            this.wsCediesValidateScannedDataAsync(input, null);
        }
        
        /// <remarks/>
        public void wsCediesValidateScannedDataAsync(wsCediesValidateScannedDataIn input, object userState) {
            // The callback field is filled once and reused by later validation calls.
            if ((this.wsCediesValidateScannedDataOperationCompleted == null)) {
                this.wsCediesValidateScannedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateScannedDataCompleted);
            }
            // The request object is sent as the operation's only parameter.
            this.InvokeAsync("wsCediesValidateScannedData", new object[] {
                        input}, this.wsCediesValidateScannedDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous validation finishes and forwards its outcome.
        /// </summary>
        private void OnValidateScannedDataCompleted(object arg) {
            if ((this.cediesValidateScannedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cediesValidateScannedDataCompleted(this, new wsCediesValidateScannedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsCediesGetDashboard", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCediesGetDashboardOut wsCediesGetDashboard(wsCediesGetDashboardIn input) {
            // Blocking fetch of the dashboard data.
            object[] results = this.Invoke("wsCediesGetDashboard", new object[] {
                        input});
            // The first result is cast to the dashboard response.
            return ((wsCediesGetDashboardOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsCediesGetDashboardAsync(wsCediesGetDashboardIn input) {
            this.wsCediesGetDashboardAsync(input, null);
        }
        
        /// <remarks/>
        public void wsCediesGetDashboardAsync(wsCediesGetDashboardIn input, object userState) {
            // Builds and caches the dashboard completion delegate on first use.
            if ((this.wsCediesGetDashboardOperationCompleted == null)) {
                this.wsCediesGetDashboardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDashboardCompleted);
            }
            this.InvokeAsync("wsCediesGetDashboard", new object[] {
                        input}, this.wsCediesGetDashboardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the dashboard event with the completion values when a handler is attached.
        /// </summary>
        private void OnGetDashboardCompleted(object arg) {
            if ((this.cediesGetDashboardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cediesGetDashboardCompleted(this, new wsCediesGetDashboardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsGetStoreItemStatus", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetStoreItemStatusOut wsGetStoreItemStatus(wsGetStoreItemStatusIn input) {
            // Synchronous status query; the string must match the method name for the SOAP
            // attributes to be found.
            object[] results = this.Invoke("wsGetStoreItemStatus", new object[] {
                        input});
            // Returns the status response taken from index 0.
            return ((wsGetStoreItemStatusOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsGetStoreItemStatusAsync(wsGetStoreItemStatusIn input) {
            this.wsGetStoreItemStatusAsync(input, null);
        }
        
        /// <remarks/>
        public void wsGetStoreItemStatusAsync(wsGetStoreItemStatusIn input, object userState) {
            // The callback for status calls is created once per proxy instance.
            if ((this.wsGetStoreItemStatusOperationCompleted == null)) {
                this.wsGetStoreItemStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreItemStatusCompleted);
            }
            this.InvokeAsync("wsGetStoreItemStatus", new object[] {
                        input}, this.wsGetStoreItemStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the status completion to its event, or drops it with no subscriber.
        /// </summary>
        private void OnGetStoreItemStatusCompleted(object arg) {
            if ((this.getStoreItemStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoreItemStatusCompleted(this, new wsGetStoreItemStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsGetActiveSnetLimit", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetActiveSnetLimitOut wsGetActiveSnetLimit(wsGetActiveSnetLimitIn input) {
            // Blocking call for the active limit.
            object[] results = this.Invoke("wsGetActiveSnetLimit", new object[] {
                        input});
            // Casts the wrapped return value to the active-limit response.
            return ((wsGetActiveSnetLimitOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsGetActiveSnetLimitAsync(wsGetActiveSnetLimitIn input) {
            this.wsGetActiveSnetLimitAsync(input, null);
        }
        
        /// <remarks/>
        public void wsGetActiveSnetLimitAsync(wsGetActiveSnetLimitIn input, object userState) {
            // Lazily sets up the shared completion delegate for active-limit calls.
            if ((this.wsGetActiveSnetLimitOperationCompleted == null)) {
                this.wsGetActiveSnetLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveSnetLimitCompleted);
            }
            this.InvokeAsync("wsGetActiveSnetLimit", new object[] {
                        input}, this.wsGetActiveSnetLimitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the asynchronous active-limit result to subscribers.
        /// </summary>
        private void OnGetActiveSnetLimitCompleted(object arg) {
            if ((this.getActiveSnetLimitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getActiveSnetLimitCompleted(this, new wsGetActiveSnetLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsGetTemporaryLimit", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetSnetTemporaryLimitOut wsGetTemporaryLimit(wsGetSnetTemporaryLimitIn input) {
            // The method name and the request and response type names differ here, Snet appearing
            // only in the types; the string passed to Invoke must follow the method name, not the
            // type names.
            object[] results = this.Invoke("wsGetTemporaryLimit", new object[] {
                        input});
            // Returns the reply cast to the temporary-limit response type.
            return ((wsGetSnetTemporaryLimitOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsGetTemporaryLimitAsync(wsGetSnetTemporaryLimitIn input) {
            this.wsGetTemporaryLimitAsync(input, null);
        }
        
        /// <remarks/>
        public void wsGetTemporaryLimitAsync(wsGetSnetTemporaryLimitIn input, object userState) {
            // The completion delegate for temporary-limit calls is cached after the first use.
            if ((this.wsGetTemporaryLimitOperationCompleted == null)) {
                this.wsGetTemporaryLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTemporaryLimitCompleted);
            }
            this.InvokeAsync("wsGetTemporaryLimit", new object[] {
                        input}, this.wsGetTemporaryLimitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the temporary-limit event when a handler exists.
        /// </summary>
        private void OnGetTemporaryLimitCompleted(object arg) {
            if ((this.getTemporaryLimitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTemporaryLimitCompleted(this, new wsGetTemporaryLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsBlockConvention", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsBlockConventionOut wsBlockConvention(wsBlockConventionIn request) {
            // Blocking call; this operation's parameter is named request, which does not affect
            // how it is sent.
            object[] results = this.Invoke("wsBlockConvention", new object[] {
                        request});
            // The first result becomes the block response.
            return ((wsBlockConventionOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsBlockConventionAsync(wsBlockConventionIn request) {
            this.wsBlockConventionAsync(request, null);
        }
        
        /// <remarks/>
        public void wsBlockConventionAsync(wsBlockConventionIn request, object userState) {
            // Caches the block-operation completion delegate on first use.
            if ((this.wsBlockConventionOperationCompleted == null)) {
                this.wsBlockConventionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlockConventionCompleted);
            }
            this.InvokeAsync("wsBlockConvention", new object[] {
                        request}, this.wsBlockConventionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of an asynchronous block call to its event.
        /// </summary>
        private void OnBlockConventionCompleted(object arg) {
            if ((this.blockConventionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.blockConventionCompleted(this, new wsBlockConventionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobilebank.example/wsGetPINChallenge", RequestNamespace="http://mobilebank.example/", ResponseNamespace="http://mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetPINChallengeOut wsGetPINChallenge(wsGetPINChallengeIn request) {
            // Synchronously requests a PIN challenge and blocks until the reply or an exception.
            object[] results = this.Invoke("wsGetPINChallenge", new object[] {
                        request});
            // Returns the challenge response cast from index 0.
            return ((wsGetPINChallengeOut)(results[0]));
        }
        
        /// <remarks/>
        public void wsGetPINChallengeAsync(wsGetPINChallengeIn request) {
            // Forwards to the full overload with a null userState.
            this.wsGetPINChallengeAsync(request, null);
        }
        
        /// <remarks/>
        public void wsGetPINChallengeAsync(wsGetPINChallengeIn request, object userState) {
            // As in the other operations, the completion delegate is created only once and then
            // reused.
            if ((this.wsGetPINChallengeOperationCompleted == null)) {
                this.wsGetPINChallengeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPINChallengeCompleted);
            }
            // Starts the challenge request in the background; its completion is posted to
            // OnGetPINChallengeCompleted along with the caller's userState.
            this.InvokeAsync("wsGetPINChallenge", new object[] {
                        request}, this.wsGetPINChallengeOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
