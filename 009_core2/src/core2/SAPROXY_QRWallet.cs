//------------------------------------------------------------------------------
// Cet extrait de code a été généré par un outil.
//     Version du runtime :4.0.30319.42000
//
//     Les modifications apportées à un fichier peuvent provoquer un comportement incorrect et seront perdues si
//     le code est régénéré.
// </auto-generated>
//------------------------------------------------------------------------------

namespace core2 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Client-side calls to a SOAP web service, grouped by operation: a blocking method hands
        /// its one request object to Invoke and casts element 0 of the returned array, two Async
        /// overloads start the same exchange through InvokeAsync, and a private handler turns the
        /// finished exchange into a typed completed event. The name string given to Invoke or
        /// InvokeAsync is the key under which the SOAP runtime finds the blocking method's
        /// metadata, so that method's attributes govern both the blocking and the async path. Each
        /// async path uses two pieces of per-operation state on the proxy: a SendOrPostCallback
        /// field created on first use and a completion delegate field that may be null. No
        /// operation group calls another, so the groups can be used in any order.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsFinSitDashboard", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsFinSitDashboardOut wsFinSitDashboard(wsFinSitDashboardIn request) {
            // Invoke serializes the request as the single body element inside a wrapper named
            // after this method, posts it, and blocks until the response is deserialized; a SOAP
            // fault or transport failure comes out of this line as an exception, not as a return
            // value.
            object[] results = this.Invoke("wsFinSitDashboard", new object[] {
                        request});
            // In wrapped style with no out parameters the array holds exactly one element, the
            // return value, so a successful call yields results = { a wsFinSitDashboardOut } and
            // index 0 is that object.
            return ((wsFinSitDashboardOut)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so completions of overlapping calls started through this
        /// overload cannot be told apart by UserState.
        /// </summary>
        public void wsFinSitDashboardAsync(wsFinSitDashboardIn request) {
            this.wsFinSitDashboardAsync(request, null);
        }
        
        /// <summary>
        /// userState is not inspected here; it travels with the call and comes back unchanged in
        /// the completed event args, and it is the key HttpWebClientProtocol.CancelAsync takes to
        /// cancel one specific pending call.
        /// </summary>
        public void wsFinSitDashboardAsync(wsFinSitDashboardIn request, object userState) {
            // The callback is created on the first async call and then reused by every later call
            // of this operation on the same proxy instance, so repeated calls allocate no new
            // delegate.
            if ((this.finSitDashboardCallback == null)) {
                this.finSitDashboardCallback = new System.Threading.SendOrPostCallback(this.OnFinSitDashboardCompleted);
            }
            // InvokeAsync returns at once; when the exchange ends it posts the callback through
            // the SynchronizationContext captured at this point, so OnFinSitDashboardCompleted
            // runs on the caller's context, such as a UI thread, when one exists.
            this.InvokeAsync("wsFinSitDashboard", new object[] {
                        request}, this.finSitDashboardCallback, userState);
        }
        
        /// <summary>
        /// The argument arrives typed as object because SendOrPostCallback takes one object
        /// parameter; InvokeAsync always supplies an InvokeCompletedEventArgs, which makes the cast
        /// below valid.
        /// </summary>
        private void OnFinSitDashboardCompleted(object arg) {
            // With no subscriber the outcome, including any error, is discarded without an
            // exception or any other signal.
            if ((this.finSitDashboardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied through unchanged; handlers
                // should test Error and Cancelled before reading the response, as with any
                // AsyncCompletedEventArgs.
                this.finSitDashboardCompleted(this, new wsFinSitDashboardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction header is the request namespace followed by the operation name, and
        /// Literal with Wrapped means the request object is written as-is inside one wrapper
        /// element in that namespace; the response is read from a wrapper in the response
        /// namespace.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsChangeProductAlias", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsChangeProductAliasOut wsChangeProductAlias(wsChangeProductAliasIn request) {
            // Renaming this method without changing this string breaks the call, because Invoke
            // resolves the SOAP mapping from the method whose name matches the string.
            object[] results = this.Invoke("wsChangeProductAlias", new object[] {
                        request});
            return ((wsChangeProductAliasOut)(results[0]));
        }
        
        public void wsChangeProductAliasAsync(wsChangeProductAliasIn request) {
            this.wsChangeProductAliasAsync(request, null);
        }
        
        /// <summary>
        /// Each operation keeps its own callback field, so completions of this call reach
        /// OnChangeProductAliasCompleted and never another operation's handler.
        /// </summary>
        public void wsChangeProductAliasAsync(wsChangeProductAliasIn request, object userState) {
            if ((this.changeProductAliasCallback == null)) {
                this.changeProductAliasCallback = new System.Threading.SendOrPostCallback(this.OnChangeProductAliasCompleted);
            }
            this.InvokeAsync("wsChangeProductAlias", new object[] {
                        request}, this.changeProductAliasCallback, userState);
        }
        
        private void OnChangeProductAliasCompleted(object arg) {
            if ((this.changeProductAliasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy, so one handler shared among
                // several proxies can tell them apart by sender.
                this.changeProductAliasCompleted(this, new wsChangeProductAliasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Preserve stops the Android linker from removing this member; the SOAP runtime reads its
        /// attributes by reflection, which the linker cannot trace.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsMails", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsMailsOut wsMails(wsMailsIn request) {
            // The object array order matches the method's parameter order; here it has one slot,
            // for example { request } with a wsMailsIn, and a null request is serialized as an
            // absent or nil element rather than rejected here.
            object[] results = this.Invoke("wsMails", new object[] {
                        request});
            return ((wsMailsOut)(results[0]));
        }
        
        public void wsMailsAsync(wsMailsIn request) {
            this.wsMailsAsync(request, null);
        }
        
        /// <summary>
        /// Several calls may be in flight at once; they all share mailsCallback, and only the
        /// userState tells their completions apart.
        /// </summary>
        public void wsMailsAsync(wsMailsIn request, object userState) {
            if ((this.mailsCallback == null)) {
                this.mailsCallback = new System.Threading.SendOrPostCallback(this.OnMailsCompleted);
            }
            this.InvokeAsync("wsMails", new object[] {
                        request}, this.mailsCallback, userState);
        }
        
        /// <summary>
        /// Runs once per finished wsMails call, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnMailsCompleted(object arg) {
            if ((this.mailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mailsCompleted(this, new wsMailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsGetMailObject", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetMailObjectOut wsGetMailObject(wsGetMailObjectIn request) {
            // Blocks the calling thread for the whole network round trip, so on a UI thread the
            // async overloads are the ones to use.
            object[] results = this.Invoke("wsGetMailObject", new object[] {
                        request});
            return ((wsGetMailObjectOut)(results[0]));
        }
        
        public void wsGetMailObjectAsync(wsGetMailObjectIn request) {
            this.wsGetMailObjectAsync(request, null);
        }
        
        /// <summary>
        /// The null check and assignment are not locked, so two first calls racing on different
        /// threads may each build a callback; both wrap the same handler, so either one gives the
        /// same routing.
        /// </summary>
        public void wsGetMailObjectAsync(wsGetMailObjectIn request, object userState) {
            if ((this.getMailObjectCallback == null)) {
                this.getMailObjectCallback = new System.Threading.SendOrPostCallback(this.OnGetMailObjectCompleted);
            }
            this.InvokeAsync("wsGetMailObject", new object[] {
                        request}, this.getMailObjectCallback, userState);
        }
        
        private void OnGetMailObjectCompleted(object arg) {
            if ((this.getMailObjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // wsGetMailObjectCompletedEventArgs receives the raw Results array; whatever typed
                // view it offers is built from that array, with index 0 holding the response.
                this.getMailObjectCompleted(this, new wsGetMailObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsSetPin", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSetPinOut wsSetPin(wsSetPinIn request) {
            // Any network, HTTP or SOAP-fault error is thrown from Invoke, and no partial
            // wsSetPinOut is returned in that case.
            object[] results = this.Invoke("wsSetPin", new object[] {
                        request});
            return ((wsSetPinOut)(results[0]));
        }
        
        public void wsSetPinAsync(wsSetPinIn request) {
            this.wsSetPinAsync(request, null);
        }
        
        /// <summary>
        /// An exception thrown by InvokeAsync while starting the call reaches the caller directly;
        /// failures during the exchange arrive later through Error in the completed event instead.
        /// </summary>
        public void wsSetPinAsync(wsSetPinIn request, object userState) {
            if ((this.setPinCallback == null)) {
                this.setPinCallback = new System.Threading.SendOrPostCallback(this.OnSetPinCompleted);
            }
            this.InvokeAsync("wsSetPin", new object[] {
                        request}, this.setPinCallback, userState);
        }
        
        private void OnSetPinCompleted(object arg) {
            if ((this.setPinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers are invoked on the posted context, so a slow handler here delays
                // other work queued on that context.
                this.setPinCompleted(this, new wsSetPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsTransactionHistory", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsTransactionHistoryOut wsTransactionHistory(wsTransactionHistoryIn request) {
            // The method name passed here and the name in the SOAPAction both read
            // wsTransactionHistory; the string must match the C# method name, while the action
            // comes from the attribute.
            object[] results = this.Invoke("wsTransactionHistory", new object[] {
                        request});
            return ((wsTransactionHistoryOut)(results[0]));
        }
        
        public void wsTransactionHistoryAsync(wsTransactionHistoryIn request) {
            this.wsTransactionHistoryAsync(request, null);
        }
        
        /// <summary>
        /// Starting this call and wsTransactionHistorySearchAsync together is allowed; each uses
        /// its own callback field and completion delegate.
        /// </summary>
        public void wsTransactionHistoryAsync(wsTransactionHistoryIn request, object userState) {
            if ((this.transactionHistoryCallback == null)) {
                this.transactionHistoryCallback = new System.Threading.SendOrPostCallback(this.OnTransactionHistoryCompleted);
            }
            this.InvokeAsync("wsTransactionHistory", new object[] {
                        request}, this.transactionHistoryCallback, userState);
        }
        
        private void OnTransactionHistoryCompleted(object arg) {
            // The delegate field is read once at the test and once at the call; if another thread
            // clears it between the two reads, the call below fails.
            if ((this.transactionHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.transactionHistoryCompleted(this, new wsTransactionHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsGetAccountInformation", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetAccountInformationOut wsGetAccountInformation(wsGetAccountInformationIn request) {
            // The wrapper element takes its name from the method and its namespace from
            // RequestNamespace, so both must keep matching what the service expects.
            object[] results = this.Invoke("wsGetAccountInformation", new object[] {
                        request});
            return ((wsGetAccountInformationOut)(results[0]));
        }
        
        public void wsGetAccountInformationAsync(wsGetAccountInformationIn request) {
            this.wsGetAccountInformationAsync(request, null);
        }
        
        /// <summary>
        /// The userState object given here is the only per-call context available to the handler;
        /// values needed in the handler must travel in it.
        /// </summary>
        public void wsGetAccountInformationAsync(wsGetAccountInformationIn request, object userState) {
            if ((this.getAccountInformationCallback == null)) {
                this.getAccountInformationCallback = new System.Threading.SendOrPostCallback(this.OnGetAccountInformationCompleted);
            }
            this.InvokeAsync("wsGetAccountInformation", new object[] {
                        request}, this.getAccountInformationCallback, userState);
        }
        
        private void OnGetAccountInformationCompleted(object arg) {
            // Skipping the event when nothing subscribes also skips building the args object, so
            // unobserved completions allocate nothing further.
            if ((this.getAccountInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAccountInformationCompleted(this, new wsGetAccountInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsTransactionHistorySearch", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsTransactionHistorySearchOut wsTransactionHistorySearch(wsTransactionHistorySearchIn request) {
            // The search request type is separate from the plain history request type, and each
            // method's parameter type is what the XmlSerializer maps, so the two cannot be
            // swapped.
            object[] results = this.Invoke("wsTransactionHistorySearch", new object[] {
                        request});
            return ((wsTransactionHistorySearchOut)(results[0]));
        }
        
        public void wsTransactionHistorySearchAsync(wsTransactionHistorySearchIn request) {
            this.wsTransactionHistorySearchAsync(request, null);
        }
        
        /// <summary>
        /// Cancelling with the same userState makes the completed event fire with Cancelled true
        /// instead of a result.
        /// </summary>
        public void wsTransactionHistorySearchAsync(wsTransactionHistorySearchIn request, object userState) {
            if ((this.transactionHistorySearchCallback == null)) {
                this.transactionHistorySearchCallback = new System.Threading.SendOrPostCallback(this.OnTransactionHistorySearchCompleted);
            }
            this.InvokeAsync("wsTransactionHistorySearch", new object[] {
                        request}, this.transactionHistorySearchCallback, userState);
        }
        
        private void OnTransactionHistorySearchCompleted(object arg) {
            if ((this.transactionHistorySearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion delegate field is per operation, so subscribing to another
                // operation's completion does not receive search results.
                this.transactionHistorySearchCompleted(this, new wsTransactionHistorySearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsGetMail", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetMailOut wsGetMail(wsGetMailIn request) {
            // Same wrapped round trip as the other blocking calls; the single response element is
            // deserialized into wsGetMailOut and returned.
            object[] results = this.Invoke("wsGetMail", new object[] {
                        request});
            return ((wsGetMailOut)(results[0]));
        }
        
        public void wsGetMailAsync(wsGetMailIn request) {
            this.wsGetMailAsync(request, null);
        }
        
        /// <summary>
        /// Completion arrives through OnGetMailCompleted, which is distinct from the
        /// wsGetMailObject handler even though the operation names share a prefix.
        /// </summary>
        public void wsGetMailAsync(wsGetMailIn request, object userState) {
            if ((this.getMailCallback == null)) {
                this.getMailCallback = new System.Threading.SendOrPostCallback(this.OnGetMailCompleted);
            }
            this.InvokeAsync("wsGetMail", new object[] {
                        request}, this.getMailCallback, userState);
        }
        
        private void OnGetMailCompleted(object arg) {
            if ((this.getMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMailCompleted(this, new wsGetMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsGetPdfEmailWithAttachments", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetPDFEmailWithAttachmentsOut wsGetPdfEmailWithAttachments(wsGetPDFEmailWithAttachmentsIn request) {
            // The types are spelled with PDF while the method and the string use Pdf; only the
            // string and the method name must match each other, and the type names play no part in
            // that lookup.
            object[] results = this.Invoke("wsGetPdfEmailWithAttachments", new object[] {
                        request});
            return ((wsGetPDFEmailWithAttachmentsOut)(results[0]));
        }
        
        public void wsGetPdfEmailWithAttachmentsAsync(wsGetPDFEmailWithAttachmentsIn request) {
            this.wsGetPdfEmailWithAttachmentsAsync(request, null);
        }
        
        /// <summary>
        /// The operation name given to InvokeAsync matches the blocking method's name, which lets
        /// the async path reuse its SOAP metadata and attributes.
        /// </summary>
        public void wsGetPdfEmailWithAttachmentsAsync(wsGetPDFEmailWithAttachmentsIn request, object userState) {
            if ((this.getPdfEmailWithAttachmentsCallback == null)) {
                this.getPdfEmailWithAttachmentsCallback = new System.Threading.SendOrPostCallback(this.OnGetPdfEmailWithAttachmentsCompleted);
            }
            this.InvokeAsync("wsGetPdfEmailWithAttachments", new object[] {
                        request}, this.getPdfEmailWithAttachmentsCallback, userState);
        }
        
        private void OnGetPdfEmailWithAttachmentsCompleted(object arg) {
            if ((this.getPdfEmailWithAttachmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args type name follows the method spelling with Pdf, unlike the request and
                // response types.
                this.getPdfEmailWithAttachmentsCompleted(this, new wsGetPdfEmailWithAttachmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsRemovePIN", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsRemovePINOut wsRemovePIN(wsRemovePINIn request) {
            // The response cast uses wsRemovePINOut; a response of another type would make this
            // cast throw InvalidCastException.
            object[] results = this.Invoke("wsRemovePIN", new object[] {
                        request});
            return ((wsRemovePINOut)(results[0]));
        }
        
        public void wsRemovePINAsync(wsRemovePINIn request) {
            this.wsRemovePINAsync(request, null);
        }
        
        /// <summary>
        /// The callback field is spelled removePin while the operation is wsRemovePIN; field names
        /// are local to the proxy and have no effect on the SOAP call.
        /// </summary>
        public void wsRemovePINAsync(wsRemovePINIn request, object userState) {
            if ((this.removePinCallback == null)) {
                this.removePinCallback = new System.Threading.SendOrPostCallback(this.OnRemovePinCompleted);
            }
            this.InvokeAsync("wsRemovePIN", new object[] {
                        request}, this.removePinCallback, userState);
        }
        
        private void OnRemovePinCompleted(object arg) {
            if ((this.removePinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both the args type and the event field are specific to this operation, so
                // subscribers receive results only from wsRemovePIN calls.
                this.removePinCompleted(this, new wsRemovePINCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsCancelFutureMovement", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCancelFutureMovementOut wsCancelFutureMovement(wsCancelFutureMovementIn request) {
            // The request goes through XML serialization, so only its public serializable members
            // reach the service.
            object[] results = this.Invoke("wsCancelFutureMovement", new object[] {
                        request});
            return ((wsCancelFutureMovementOut)(results[0]));
        }
        
        public void wsCancelFutureMovementAsync(wsCancelFutureMovementIn request) {
            this.wsCancelFutureMovementAsync(request, null);
        }
        
        /// <summary>
        /// Without a subscriber to the completion field, this call still runs to the end, but its
        /// result and any error are lost.
        /// </summary>
        public void wsCancelFutureMovementAsync(wsCancelFutureMovementIn request, object userState) {
            if ((this.cancelFutureMovementCallback == null)) {
                this.cancelFutureMovementCallback = new System.Threading.SendOrPostCallback(this.OnCancelFutureMovementCompleted);
            }
            this.InvokeAsync("wsCancelFutureMovement", new object[] {
                        request}, this.cancelFutureMovementCallback, userState);
        }
        
        private void OnCancelFutureMovementCompleted(object arg) {
            if ((this.cancelFutureMovementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelFutureMovementCompleted(this, new wsCancelFutureMovementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsGetPortfolio", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetPortfolioOut wsGetPortfolio(wsGetPortfolioIn request) {
            // A blocking call for the portfolio data, with the same single-element results array:
            // index 0 is the wsGetPortfolioOut.
            object[] results = this.Invoke("wsGetPortfolio", new object[] {
                        request});
            return ((wsGetPortfolioOut)(results[0]));
        }
        
        public void wsGetPortfolioAsync(wsGetPortfolioIn request) {
            this.wsGetPortfolioAsync(request, null);
        }
        
        /// <summary>
        /// The handler is bound to this proxy instance, so a disposed or discarded proxy still
        /// holds this delegate until pending calls finish.
        /// </summary>
        public void wsGetPortfolioAsync(wsGetPortfolioIn request, object userState) {
            if ((this.getPortfolioCallback == null)) {
                this.getPortfolioCallback = new System.Threading.SendOrPostCallback(this.OnGetPortfolioCompleted);
            }
            this.InvokeAsync("wsGetPortfolio", new object[] {
                        request}, this.getPortfolioCallback, userState);
        }
        
        private void OnGetPortfolioCompleted(object arg) {
            if ((this.getPortfolioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPortfolioCompleted(this, new wsGetPortfolioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsSecuritiesGetPortfolio", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesGetPortfolioOut wsSecuritiesGetPortfolio(wsSecuritiesGetPortfolioIn request) {
            // The securities portfolio call uses its own request and response types and its own
            // SOAPAction, distinct from wsGetPortfolio.
            object[] results = this.Invoke("wsSecuritiesGetPortfolio", new object[] {
                        request});
            return ((wsSecuritiesGetPortfolioOut)(results[0]));
        }
        
        public void wsSecuritiesGetPortfolioAsync(wsSecuritiesGetPortfolioIn request) {
            this.wsSecuritiesGetPortfolioAsync(request, null);
        }
        
        /// <summary>
        /// Separate callback and completion fields from wsGetPortfolioAsync mean the two portfolio
        /// calls can run concurrently without their results crossing.
        /// </summary>
        public void wsSecuritiesGetPortfolioAsync(wsSecuritiesGetPortfolioIn request, object userState) {
            if ((this.securitiesGetPortfolioCallback == null)) {
                this.securitiesGetPortfolioCallback = new System.Threading.SendOrPostCallback(this.OnSecuritiesGetPortfolioCompleted);
            }
            this.InvokeAsync("wsSecuritiesGetPortfolio", new object[] {
                        request}, this.securitiesGetPortfolioCallback, userState);
        }
        
        private void OnSecuritiesGetPortfolioCompleted(object arg) {
            if ((this.securitiesGetPortfolioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.securitiesGetPortfolioCompleted(this, new wsSecuritiesGetPortfolioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [global::Android.Runtime.Preserve]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/wsSecuritiesGetSecurityFromIsin", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSecuritiesGetSecurityFromIsinOut wsSecuritiesGetSecurityFromIsin(wsSecuritiesGetSecurityFromIsinIn request) {
            // The single request object carries the lookup input; the response is whatever the
            // service returns in wsSecuritiesGetSecurityFromIsinOut, taken from index 0.
            object[] results = this.Invoke("wsSecuritiesGetSecurityFromIsin", new object[] {
                        request});
            return ((wsSecuritiesGetSecurityFromIsinOut)(results[0]));
        }
        
        public void wsSecuritiesGetSecurityFromIsinAsync(wsSecuritiesGetSecurityFromIsinIn request) {
            this.wsSecuritiesGetSecurityFromIsinAsync(request, null);
        }
        
        /// <summary>
        /// As in every other async pair here, the method without userState forwards null to this
        /// overload, which does the actual start.
        /// </summary>
        public void wsSecuritiesGetSecurityFromIsinAsync(wsSecuritiesGetSecurityFromIsinIn request, object userState) {
            if ((this.securitiesGetSecurityFromIsinCallback == null)) {
                this.securitiesGetSecurityFromIsinCallback = new System.Threading.SendOrPostCallback(this.OnSecuritiesGetSecurityFromIsinCompleted);
            }
            this.InvokeAsync("wsSecuritiesGetSecurityFromIsin", new object[] {
                        request}, this.securitiesGetSecurityFromIsinCallback, userState);
        }
        
        /// <summary>
        /// This is the last completion handler in the proxy and follows the same pattern: unwrap
        /// the library args, then raise the operation's typed event if anyone listens.
        /// </summary>
        private void OnSecuritiesGetSecurityFromIsinCompleted(object arg) {
            if ((this.securitiesGetSecurityFromIsinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep the original UserState, letting a caller that started
                // several lookups match each completed event to its request.
                this.securitiesGetSecurityFromIsinCompleted(this, new wsSecuritiesGetSecurityFromIsinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
