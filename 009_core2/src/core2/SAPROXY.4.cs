/*
 * Exposes a set of SOAP operations of one web service as typed client calls, each offered as a
 * blocking call and as two overloads of an asynchronous call that report back through an event.
 * The blocking call passes its single request object to Invoke under the operation's name and
 * casts the first element of the returned array to the matching output type. The async overloads
 * funnel into one that creates a per-operation SendOrPostCallback on first use, keeps it in a
 * field for reuse, and starts InvokeAsync with that callback and the caller's state. When an
 * exchange ends, the callback wraps the InvokeCompletedEventArgs in an operation-specific
 * completed-args object and raises the matching event, or does nothing if no handler is attached.
 * The name string given to Invoke and InvokeAsync must equal the name of the attributed
 * synchronous method, because that is how the SOAP metadata for the call is found.
 */
namespace core2 {
    using System.Runtime.CompilerServices;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Preserve stops the Xamarin linker from stripping this method, whose attributes Invoke
        /// reads by reflection. SoapDocumentMethod fixes the SOAPAction, the request and response
        /// namespaces, and literal, wrapped encoding, so the request object is serialized inside an
        /// element named after the operation.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsVPOStoreItemElligibility", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOStoreItemElligibilityOut wsVPOStoreItemElligibility(wsVPOStoreItemElligibilityIn request) {
            // Blocks until the reply arrives. Invoke looks up this method's metadata by the given
            // name, serializes the request, posts it, and deserializes the reply. On a transport
            // or SOAP error response it throws instead of returning.
            object[] results = this.Invoke("wsVPOStoreItemElligibility", new object[] {
                        request});
            // With wrapped style and no out parameters the results array holds exactly one
            // element, the return value. So index 0 is the whole deserialized response.
            return ((wsVPOStoreItemElligibilityOut)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the completed event reports UserState as null and the
        /// handler cannot tell overlapping calls of this operation apart.
        /// </summary>
        public void wsVPOStoreItemElligibilityAsync(wsVPOStoreItemElligibilityIn request) {
            this.wsVPOStoreItemElligibilityAsync(request, null);
        }
        
        /// <summary>
        /// userState is carried unchanged into the completion args. It is also the token that
        /// HttpWebClientProtocol.CancelAsync takes to cancel this particular call.
        /// </summary>
        public void wsVPOStoreItemElligibilityAsync(wsVPOStoreItemElligibilityIn request, object userState) {
            // The callback delegate is built lazily on the first async call and reused by every
            // later one on this proxy instance.
            if ((this.wsVPOStoreItemElligibilityOperationCompleted == null)) {
                this.wsVPOStoreItemElligibilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreItemElligibilityCompleted);
            }
            // Passes the synchronous method's name so the same SOAP attributes apply. The call
            // returns at once, and the callback is posted later through the synchronization
            // context captured when the operation started.
            this.InvokeAsync("wsVPOStoreItemElligibility", new object[] {
                        request}, this.wsVPOStoreItemElligibilityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async exchange ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnStoreItemElligibilityCompleted(object arg) {
            // With no subscriber the outcome, including any error, is discarded without notice.
            if ((this.vpoStoreItemElligibilityCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast matches
                // what the base class posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are, so a handler
                // sees the same error and cancellation state as the raw args.
                this.vpoStoreItemElligibilityCompleted(this, new wsVPOStoreItemElligibilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same attribute set as the other operations; only the SOAPAction differs, ending in
        /// wsVPOGetPDFSignature.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsVPOGetPDFSignature", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetPDFSignatureOut wsVPOGetPDFSignature(wsVPOGetPDFSignatureIn request) {
            // Synchronous round trip; any error response surfaces here as an exception rather than
            // as a null result.
            object[] results = this.Invoke("wsVPOGetPDFSignature", new object[] {
                        request});
            // For a reply whose body wraps one wsVPOGetPDFSignatureOut element, Invoke returns a
            // one-element array, and index 0 holds that object.
            return ((wsVPOGetPDFSignatureOut)(results[0]));
        }
        
        public void wsVPOGetPDFSignatureAsync(wsVPOGetPDFSignatureIn request) {
            this.wsVPOGetPDFSignatureAsync(request, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate, then starts the call without blocking. userState
        /// comes back unchanged in the completed event.
        /// </summary>
        public void wsVPOGetPDFSignatureAsync(wsVPOGetPDFSignatureIn request, object userState) {
            if ((this.wsVPOGetPDFSignatureOperationCompleted == null)) {
                this.wsVPOGetPDFSignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPdfSignatureCompleted);
            }
            this.InvokeAsync("wsVPOGetPDFSignature", new object[] {
                        request}, this.wsVPOGetPDFSignatureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the PDF-signature completed event only when a handler is attached; otherwise the
        /// result is dropped.
        /// </summary>
        private void OnGetPdfSignatureCompleted(object arg) {
            if ((this.vpoGetPdfSignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw Results array, so the handler receives the same
                // response object the synchronous call would return.
                this.vpoGetPdfSignatureCompleted(this, new wsVPOGetPDFSignatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction URI must match what the service expects for wsVPOValidateOrder; the
        /// namespaces match the other operations.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsVPOValidateOrder", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOValidateOrderOut wsVPOValidateOrder(wsVPOValidateOrderIn request) {
            // The name string must stay equal to this method's name, or Invoke cannot find the
            // attributes above.
            object[] results = this.Invoke("wsVPOValidateOrder", new object[] {
                        request});
            // Casts the single returned element. A reply deserialized to another type would raise
            // InvalidCastException here.
            return ((wsVPOValidateOrderOut)(results[0]));
        }
        
        public void wsVPOValidateOrderAsync(wsVPOValidateOrderIn request) {
            this.wsVPOValidateOrderAsync(request, null);
        }
        
        /// <summary>
        /// The delegate field is checked for null so that only the first async call allocates it.
        /// </summary>
        public void wsVPOValidateOrderAsync(wsVPOValidateOrderIn request, object userState) {
            if ((this.wsVPOValidateOrderOperationCompleted == null)) {
                this.wsVPOValidateOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateOrderCompleted);
            }
            // Starts the asynchronous validation and returns immediately; the outcome arrives
            // through OnValidateOrderCompleted.
            this.InvokeAsync("wsVPOValidateOrder", new object[] {
                        request}, this.wsVPOValidateOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Marshals the base-class completion into the vpoValidateOrderCompleted event.
        /// </summary>
        private void OnValidateOrderCompleted(object arg) {
            if ((this.vpoValidateOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoValidateOrderCompleted(this, new wsVPOValidateOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attributes match the other operations; the SOAPAction ends in wsVPOConfirmOrder.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsVPOConfirmOrder", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOConfirmOrderOut wsVPOConfirmOrder(wsVPOConfirmOrderIn request) {
            // Blocking call; the request object is serialized as the only child of the wrapper
            // element.
            object[] results = this.Invoke("wsVPOConfirmOrder", new object[] {
                        request});
            // Index 0 is the return value of the wrapped response.
            return ((wsVPOConfirmOrderOut)(results[0]));
        }
        
        public void wsVPOConfirmOrderAsync(wsVPOConfirmOrderIn request) {
            this.wsVPOConfirmOrderAsync(request, null);
        }
        
        /// <summary>
        /// Same pattern: create the callback on first use, then hand InvokeAsync the request, the
        /// callback and userState.
        /// </summary>
        public void wsVPOConfirmOrderAsync(wsVPOConfirmOrderIn request, object userState) {
            if ((this.wsVPOConfirmOrderOperationCompleted == null)) {
                this.wsVPOConfirmOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmOrderCompleted);
            }
            this.InvokeAsync("wsVPOConfirmOrder", new object[] {
                        request}, this.wsVPOConfirmOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Checks vpoConfirmOrderCompleted for subscribers before building any args object, so
        /// nothing is allocated when no one listens.
        /// </summary>
        private void OnConfirmOrderCompleted(object arg) {
            if ((this.vpoConfirmOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoConfirmOrderCompleted(this, new wsVPOConfirmOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation names its parameter input rather than request; with wrapped style the
        /// parameter name becomes the child element name in the SOAP body.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsVPOGetAccountsForCcEd", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetAccountsForCcEdOut wsVPOGetAccountsForCcEd(wsVPOGetAccountsForCcEdIn input) {
            // Sends the input under the wsVPOGetAccountsForCcEd operation and waits for the reply.
            object[] results = this.Invoke("wsVPOGetAccountsForCcEd", new object[] {
                        input});
            // Returns the first and only element of the deserialized results.
            return ((wsVPOGetAccountsForCcEdOut)(results[0]));
        }
        
        public void wsVPOGetAccountsForCcEdAsync(wsVPOGetAccountsForCcEdIn input) {
            this.wsVPOGetAccountsForCcEdAsync(input, null);
        }
        
        /// <summary>
        /// userState is forwarded unchanged and comes back in the completed event, letting a caller
        /// match overlapping account requests.
        /// </summary>
        public void wsVPOGetAccountsForCcEdAsync(wsVPOGetAccountsForCcEdIn input, object userState) {
            if ((this.wsVPOGetAccountsForCcEdOperationCompleted == null)) {
                this.wsVPOGetAccountsForCcEdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountsForCcEdCompleted);
            }
            this.InvokeAsync("wsVPOGetAccountsForCcEd", new object[] {
                        input}, this.wsVPOGetAccountsForCcEdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to vpoGetAccountsForCcEdCompleted when a handler is attached.
        /// </summary>
        private void OnGetAccountsForCcEdCompleted(object arg) {
            if ((this.vpoGetAccountsForCcEdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetAccountsForCcEdCompleted(this, new wsVPOGetAccountsForCcEdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsDeleteSelectedNews; encoding and namespaces match the others.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsDeleteSelectedNews", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsDeleteSelectedNewsOut wsDeleteSelectedNews(wsDeleteSelectedNewsIn request) {
            // Synchronous round trip for the delete operation; errors surface as exceptions.
            object[] results = this.Invoke("wsDeleteSelectedNews", new object[] {
                        request});
            // The wrapped response holds one value, read from index 0.
            return ((wsDeleteSelectedNewsOut)(results[0]));
        }
        
        public void wsDeleteSelectedNewsAsync(wsDeleteSelectedNewsIn request) {
            this.wsDeleteSelectedNewsAsync(request, null);
        }
        
        /// <summary>
        /// Reuses the stored delegate once created, so repeated deletes do not allocate a new
        /// callback.
        /// </summary>
        public void wsDeleteSelectedNewsAsync(wsDeleteSelectedNewsIn request, object userState) {
            if ((this.wsDeleteSelectedNewsOperationCompleted == null)) {
                this.wsDeleteSelectedNewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSelectedNewsCompleted);
            }
            this.InvokeAsync("wsDeleteSelectedNews", new object[] {
                        request}, this.wsDeleteSelectedNewsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises deleteSelectedNewsCompleted; the event field name differs from the method name in
        /// casing and prefix, so subscribers attach to that name.
        /// </summary>
        private void OnDeleteSelectedNewsCompleted(object arg) {
            if ((this.deleteSelectedNewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSelectedNewsCompleted(this, new wsDeleteSelectedNewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsGetNews; the same literal, wrapped binding is used.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsGetNews", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetNewsOut wsGetNews(wsGetNewsIn request) {
            // Waits for the news reply; Invoke deserializes it using the response namespace
            // declared above.
            object[] results = this.Invoke("wsGetNews", new object[] {
                        request});
            // Returns results[0] cast to wsGetNewsOut.
            return ((wsGetNewsOut)(results[0]));
        }
        
        public void wsGetNewsAsync(wsGetNewsIn request) {
            this.wsGetNewsAsync(request, null);
        }
        
        /// <summary>
        /// Starts the news request asynchronously; completion runs OnGetNewsCompleted.
        /// </summary>
        public void wsGetNewsAsync(wsGetNewsIn request, object userState) {
            if ((this.wsGetNewsOperationCompleted == null)) {
                this.wsGetNewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewsCompleted);
            }
            this.InvokeAsync("wsGetNews", new object[] {
                        request}, this.wsGetNewsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getNewsCompleted with the raw results, error, cancellation flag and state.
        /// </summary>
        private void OnGetNewsCompleted(object arg) {
            if ((this.getNewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNewsCompleted(this, new wsGetNewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsGetNewsDetail; the binding matches the other operations.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsGetNewsDetail", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetNewsDetailOut wsGetNewsDetail(wsGetNewsDetailIn request) {
            // Blocking call that sends one wsGetNewsDetailIn object.
            object[] results = this.Invoke("wsGetNewsDetail", new object[] {
                        request});
            // Index 0 is the only element for this wrapped reply.
            return ((wsGetNewsDetailOut)(results[0]));
        }
        
        public void wsGetNewsDetailAsync(wsGetNewsDetailIn request) {
            this.wsGetNewsDetailAsync(request, null);
        }
        
        /// <summary>
        /// Lazily creates the callback for the detail operation, then begins the asynchronous call.
        /// </summary>
        public void wsGetNewsDetailAsync(wsGetNewsDetailIn request, object userState) {
            if ((this.wsGetNewsDetailOperationCompleted == null)) {
                this.wsGetNewsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewsDetailCompleted);
            }
            this.InvokeAsync("wsGetNewsDetail", new object[] {
                        request}, this.wsGetNewsDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when getNewsDetailCompleted has no subscribers.
        /// </summary>
        private void OnGetNewsDetailCompleted(object arg) {
            if ((this.getNewsDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNewsDetailCompleted(this, new wsGetNewsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsSearchForNews; namespaces and encoding match the others.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsSearchForNews", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSearchForNewsOut wsSearchForNews(wsSearchForNewsIn request) {
            // Sends the search request and blocks until the reply or an exception.
            object[] results = this.Invoke("wsSearchForNews", new object[] {
                        request});
            // The single returned element is the typed search result.
            return ((wsSearchForNewsOut)(results[0]));
        }
        
        public void wsSearchForNewsAsync(wsSearchForNewsIn request) {
            this.wsSearchForNewsAsync(request, null);
        }
        
        /// <summary>
        /// Same lazy callback creation; the search then runs without blocking the caller.
        /// </summary>
        public void wsSearchForNewsAsync(wsSearchForNewsIn request, object userState) {
            if ((this.wsSearchForNewsOperationCompleted == null)) {
                this.wsSearchForNewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchForNewsCompleted);
            }
            this.InvokeAsync("wsSearchForNews", new object[] {
                        request}, this.wsSearchForNewsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to searchForNewsCompleted.
        /// </summary>
        private void OnSearchForNewsCompleted(object arg) {
            if ((this.searchForNewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchForNewsCompleted(this, new wsSearchForNewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsConfirmNews.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsConfirmNews", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsConfirmNewsOut wsConfirmNews(wsConfirmNewsIn request) {
            // Synchronous confirm call, resolved by this method's name.
            object[] results = this.Invoke("wsConfirmNews", new object[] {
                        request});
            // Reads the wrapped return value from index 0.
            return ((wsConfirmNewsOut)(results[0]));
        }
        
        public void wsConfirmNewsAsync(wsConfirmNewsIn request) {
            this.wsConfirmNewsAsync(request, null);
        }
        
        /// <summary>
        /// Stores the confirm callback on first use and passes userState through to the event.
        /// </summary>
        public void wsConfirmNewsAsync(wsConfirmNewsIn request, object userState) {
            if ((this.wsConfirmNewsOperationCompleted == null)) {
                this.wsConfirmNewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmNewsCompleted);
            }
            this.InvokeAsync("wsConfirmNews", new object[] {
                        request}, this.wsConfirmNewsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises confirmNewsCompleted only when a handler exists.
        /// </summary>
        private void OnConfirmNewsCompleted(object arg) {
            if ((this.confirmNewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.confirmNewsCompleted(this, new wsConfirmNewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsDeclineNews; otherwise identical binding.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsDeclineNews", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsDeclineNewsOut wsDeclineNews(wsDeclineNewsIn request) {
            // Blocking decline call; an error response becomes an exception.
            object[] results = this.Invoke("wsDeclineNews", new object[] {
                        request});
            // Casts the one result to wsDeclineNewsOut.
            return ((wsDeclineNewsOut)(results[0]));
        }
        
        public void wsDeclineNewsAsync(wsDeclineNewsIn request) {
            this.wsDeclineNewsAsync(request, null);
        }
        
        /// <summary>
        /// Lazily builds the decline callback and starts the call.
        /// </summary>
        public void wsDeclineNewsAsync(wsDeclineNewsIn request, object userState) {
            if ((this.wsDeclineNewsOperationCompleted == null)) {
                this.wsDeclineNewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeclineNewsCompleted);
            }
            this.InvokeAsync("wsDeclineNews", new object[] {
                        request}, this.wsDeclineNewsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises declineNewsCompleted with the completion data unchanged.
        /// </summary>
        private void OnDeclineNewsCompleted(object arg) {
            if ((this.declineNewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.declineNewsCompleted(this, new wsDeclineNewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsMarkNewsAsSelected.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsMarkNewsAsSelected", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsMarkNewsAsSelectedOut wsMarkNewsAsSelected(wsMarkNewsAsSelectedIn request) {
            // Sends the mark request synchronously under this method's name.
            object[] results = this.Invoke("wsMarkNewsAsSelected", new object[] {
                        request});
            // The wrapped reply yields one value at index 0.
            return ((wsMarkNewsAsSelectedOut)(results[0]));
        }
        
        public void wsMarkNewsAsSelectedAsync(wsMarkNewsAsSelectedIn request) {
            this.wsMarkNewsAsSelectedAsync(request, null);
        }
        
        /// <summary>
        /// Creates the callback once, then starts the mark operation without waiting.
        /// </summary>
        public void wsMarkNewsAsSelectedAsync(wsMarkNewsAsSelectedIn request, object userState) {
            if ((this.wsMarkNewsAsSelectedOperationCompleted == null)) {
                this.wsMarkNewsAsSelectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkNewsAsSelectedCompleted);
            }
            this.InvokeAsync("wsMarkNewsAsSelected", new object[] {
                        request}, this.wsMarkNewsAsSelectedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to markNewsAsSelectedCompleted when subscribed.
        /// </summary>
        private void OnMarkNewsAsSelectedCompleted(object arg) {
            if ((this.markNewsAsSelectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.markNewsAsSelectedCompleted(this, new wsMarkNewsAsSelectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsOOBGetDocumentSignature; same namespaces and encoding.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsOOBGetDocumentSignature", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsOOBGetDocumentSignatureOut wsOOBGetDocumentSignature(wsOOBGetDocumentSignatureIn request) {
            // Blocking call for the document-signature operation.
            object[] results = this.Invoke("wsOOBGetDocumentSignature", new object[] {
                        request});
            // Returns the deserialized wsOOBGetDocumentSignatureOut from index 0.
            return ((wsOOBGetDocumentSignatureOut)(results[0]));
        }
        
        public void wsOOBGetDocumentSignatureAsync(wsOOBGetDocumentSignatureIn request) {
            this.wsOOBGetDocumentSignatureAsync(request, null);
        }
        
        /// <summary>
        /// Lazily creates the callback bound to OnOobGetDocumentSignatureCompleted, then invokes
        /// asynchronously.
        /// </summary>
        public void wsOOBGetDocumentSignatureAsync(wsOOBGetDocumentSignatureIn request, object userState) {
            if ((this.wsOOBGetDocumentSignatureOperationCompleted == null)) {
                this.wsOOBGetDocumentSignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOobGetDocumentSignatureCompleted);
            }
            this.InvokeAsync("wsOOBGetDocumentSignature", new object[] {
                        request}, this.wsOOBGetDocumentSignatureOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises oobGetDocumentSignatureCompleted only if a handler is attached.
        /// </summary>
        private void OnOobGetDocumentSignatureCompleted(object arg) {
            if ((this.oobGetDocumentSignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oobGetDocumentSignatureCompleted(this, new wsOOBGetDocumentSignatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsOOBGetProductToSign.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsOOBGetProductToSign", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsOOBGetProductToSignOut wsOOBGetProductToSign(wsOOBGetProductToSignIn request) {
            // Synchronous request that waits for the product-to-sign reply.
            object[] results = this.Invoke("wsOOBGetProductToSign", new object[] {
                        request});
            // Index 0 holds the wrapped return value.
            return ((wsOOBGetProductToSignOut)(results[0]));
        }
        
        public void wsOOBGetProductToSignAsync(wsOOBGetProductToSignIn request) {
            this.wsOOBGetProductToSignAsync(request, null);
        }
        
        /// <summary>
        /// Stores the callback on first use; userState travels to the completed event.
        /// </summary>
        public void wsOOBGetProductToSignAsync(wsOOBGetProductToSignIn request, object userState) {
            if ((this.wsOOBGetProductToSignOperationCompleted == null)) {
                this.wsOOBGetProductToSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOobGetProductToSignCompleted);
            }
            this.InvokeAsync("wsOOBGetProductToSign", new object[] {
                        request}, this.wsOOBGetProductToSignOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises oobGetProductToSignCompleted with the raw completion data.
        /// </summary>
        private void OnOobGetProductToSignCompleted(object arg) {
            if ((this.oobGetProductToSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.oobGetProductToSignCompleted(this, new wsOOBGetProductToSignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction ends in wsOOBSetSignedDocument; the binding matches every other operation
        /// here.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [SecurityHashExtension()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.ebanking.example/wsOOBSetSignedDocument", RequestNamespace="http://app.ebanking.example/", ResponseNamespace="http://app.ebanking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsOOBSetSignedDocumentOut wsOOBSetSignedDocument(wsOOBSetSignedDocumentIn request) {
            // Blocking upload of the request object; an error response raises an exception.
            object[] results = this.Invoke("wsOOBSetSignedDocument", new object[] {
                        request});
            // Casts the single result to wsOOBSetSignedDocumentOut.
            return ((wsOOBSetSignedDocumentOut)(results[0]));
        }
        
        /// <summary>
        /// Uses a null user state, so overlapping calls cannot be told apart in the event.
        /// </summary>
        public void wsOOBSetSignedDocumentAsync(wsOOBSetSignedDocumentIn request) {
            this.wsOOBSetSignedDocumentAsync(request, null);
        }
        
        /// <summary>
        /// Creates the callback bound to OnWsOOBSetSignedDocumentCompleted on first use, then
        /// starts the call under the synchronous method's name.
        /// </summary>
        public void wsOOBSetSignedDocumentAsync(wsOOBSetSignedDocumentIn request, object userState) {
            if ((this.wsOOBSetSignedDocumentOperationCompleted == null)) {
                this.wsOOBSetSignedDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsOOBSetSignedDocumentCompleted);
            }
            this.InvokeAsync("wsOOBSetSignedDocument", new object[] {
                        request}, this.wsOOBSetSignedDocumentOperationCompleted, userState);
        }
    }
}
