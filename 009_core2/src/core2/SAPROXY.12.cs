/*
 * Client-side SOAP calls for card, electronic-document, advisory-questionnaire and subscription
 * operations, each offered as a blocking method and as an event-based asynchronous pair. The
 * blocking method hands its single request object to the inherited Invoke, which serializes it
 * into a document/literal wrapped envelope, sends it, and returns the deserialized reply as the
 * first element of an object array. The asynchronous overloads start the same named operation
 * through InvokeAsync. They pass a completion delegate that is created on first use and then kept
 * in a field. When the call finishes, the completion handlers shown turn the framework's
 * completion arguments into an operation-specific argument type and raise the matching event if
 * anyone has subscribed.
 */
namespace core2 {
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// These attributes are read by reflection when the proxy type is first used. The SOAP
        /// method attribute fixes the SOAPAction header and the namespaces of the wrapper elements.
        /// Preserve keeps the linker from stripping a method that is reached only through
        /// reflection. SecurityHashExtensionAttribute is applied in the same way to every operation
        /// in this file.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsSaveCreditCardsPaymentParams", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSaveCreditCardsPaymentParamsOut wsSaveCreditCardsPaymentParams(wsSaveCreditCardsPaymentParamsIn request) {
            // Invoke finds the operation by this string, so the string must match the method's own
            // name. The array carries the arguments in declaration order, here just the request. A
            // SOAP fault surfaces as an exception from this call rather than as a result.
            object[] results = Invoke("wsSaveCreditCardsPaymentParams", new object[] {
                        request});
            // Invoke returns one slot for the return value, followed by any out parameters. With
            // no out parameters, the reply body is at index 0. A reply that deserialized to
            // another type would make this cast throw.
            return ((wsSaveCreditCardsPaymentParamsOut)(results[0]));
        }
        
        /// <summary>
        /// This overload passes no user state. It suits callers that run one such call at a time
        /// and don't need to tell completions apart.
        /// </summary>
        public void wsSaveCreditCardsPaymentParamsAsync(wsSaveCreditCardsPaymentParamsIn request) {
            this.wsSaveCreditCardsPaymentParamsAsync(request, null);
        }
        
        /// <summary>
        /// userState goes along with the call and comes back unchanged in the completion arguments.
        /// That lets one handler match each completion to the call that started it.
        /// </summary>
        public void wsSaveCreditCardsPaymentParamsAsync(wsSaveCreditCardsPaymentParamsIn request, object userState) {
            // The delegate is built on the first asynchronous call. The same instance then serves
            // every later call of this operation, whatever its user state.
            if ((this.wsSaveCreditCardsPaymentParamsOperationCompleted == null)) {
                this.wsSaveCreditCardsPaymentParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsSaveCreditCardsPaymentParamsCompleted);
            }
            // InvokeAsync returns at once and the reply is read in the background. The completion
            // delegate is posted through the synchronization context that was current when this
            // method ran, so a call started on a UI thread completes on that thread.
            this.InvokeAsync("wsSaveCreditCardsPaymentParams", new object[] {
                        request}, this.wsSaveCreditCardsPaymentParamsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once for each finished asynchronous call, whether it succeeded, failed or was
        /// cancelled. With no subscriber, the outcome, including any error, is not reported
        /// anywhere.
        /// </summary>
        private void OnWsSaveCreditCardsPaymentParamsCompleted(object arg) {
            if ((this.saveCreditCardsPaymentParamsCompleted != null)) {
                // The framework posts an InvokeCompletedEventArgs to this callback. Its Results
                // array has the same shape as the object[] the blocking call receives from Invoke.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set when the call failed. Cancelled and UserState are copied across as
                // reported, and the sender is this proxy instance.
                this.saveCreditCardsPaymentParamsCompleted(this, new wsSaveCreditCardsPaymentParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With Literal use and Wrapped style, the request body is an element named after the
        /// operation in the request namespace, with one child element for the request parameter.
        /// The reply is unwrapped from its response element before Invoke returns it.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsGetCreditCardsStatus", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCreditCardsStatusOut wsGetCreditCardsStatus(wsGetCreditCardsStatusIn request) {
            // Like the other blocking methods here, this holds the calling thread until the whole
            // response has been received and parsed, or until the proxy's timeout elapses.
            object[] results = Invoke("wsGetCreditCardsStatus", new object[] {
                        request});
            return ((wsGetCreditCardsStatusOut)(results[0]));
        }
        
        public void wsGetCreditCardsStatusAsync(wsGetCreditCardsStatusIn request) {
            this.wsGetCreditCardsStatusAsync(request, null);
        }
        
        /// <summary>
        /// Several status requests can be in flight at once. They share one completion delegate and
        /// are told apart only by their userState values.
        /// </summary>
        public void wsGetCreditCardsStatusAsync(wsGetCreditCardsStatusIn request, object userState) {
            if ((this.wsGetCreditCardsStatusOperationCompleted == null)) {
                this.wsGetCreditCardsStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetCreditCardsStatusCompleted);
            }
            this.InvokeAsync("wsGetCreditCardsStatus", new object[] {
                        request}, this.wsGetCreditCardsStatusOperationCompleted, userState);
        }
        
        private void OnWsGetCreditCardsStatusCompleted(object arg) {
            // Nothing here looks at Error or Cancelled. Deciding what a failed status lookup means
            // is left to the subscriber.
            if ((this.getCreditCardsStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCreditCardsStatusCompleted(this, new wsGetCreditCardsStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsSaveCreditCardStatus", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSaveCreditCardStatusOut wsSaveCreditCardStatus(wsSaveCreditCardStatusIn request) {
            // Renaming this method without changing this string leaves Invoke with no matching
            // method, so the call fails before anything is sent.
            object[] results = Invoke("wsSaveCreditCardStatus", new object[] {
                        request});
            return ((wsSaveCreditCardStatusOut)(results[0]));
        }
        
        public void wsSaveCreditCardStatusAsync(wsSaveCreditCardStatusIn request) {
            this.wsSaveCreditCardStatusAsync(request, null);
        }
        
        /// <summary>
        /// The asynchronous path names the same operation, so it uses the metadata from the
        /// blocking method's attributes even though this overload carries none of its own.
        /// </summary>
        public void wsSaveCreditCardStatusAsync(wsSaveCreditCardStatusIn request, object userState) {
            if ((this.wsSaveCreditCardStatusOperationCompleted == null)) {
                this.wsSaveCreditCardStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsSaveCreditCardStatusCompleted);
            }
            this.InvokeAsync("wsSaveCreditCardStatus", new object[] {
                        request}, this.wsSaveCreditCardStatusOperationCompleted, userState);
        }
        
        private void OnWsSaveCreditCardStatusCompleted(object arg) {
            // Every completion of this operation, from any caller, reaches the single
            // saveCreditCardStatusCompleted event. When several callers share one proxy, UserState
            // is the only way to tell their results apart.
            if ((this.saveCreditCardStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.saveCreditCardStatusCompleted(this, new wsSaveCreditCardStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsGetCardHolderAddress", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCardHolderAddressOut wsGetCardHolderAddress(wsGetCardHolderAddressIn request) {
            object[] results = Invoke("wsGetCardHolderAddress", new object[] {
                        request});
            // The cast is the only conversion done here. The address object is returned exactly as
            // the XML serializer built it from the response.
            return ((wsGetCardHolderAddressOut)(results[0]));
        }
        
        public void wsGetCardHolderAddressAsync(wsGetCardHolderAddressIn request) {
            this.wsGetCardHolderAddressAsync(request, null);
        }
        
        /// <summary>
        /// The request goes into a fresh one-element argument array per call, so overlapping calls
        /// never share an argument list.
        /// </summary>
        public void wsGetCardHolderAddressAsync(wsGetCardHolderAddressIn request, object userState) {
            if ((this.wsGetCardHolderAddressOperationCompleted == null)) {
                this.wsGetCardHolderAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetCardHolderAddressCompleted);
            }
            this.InvokeAsync("wsGetCardHolderAddress", new object[] {
                        request}, this.wsGetCardHolderAddressOperationCompleted, userState);
        }
        
        private void OnWsGetCardHolderAddressCompleted(object arg) {
            // The event is named without the ws prefix used by the method and delegate field. Each
            // operation pairs these names, so adding one needs the method, both overloads, a
            // delegate field, a handler and an event that follow this pattern.
            if ((this.getCardHolderAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCardHolderAddressCompleted(this, new wsGetCardHolderAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsCardPinChange", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCardPinChangeOut wsCardPinChange(wsCardPinChangeIn request) {
            // The request is serialized during this call, so changing the request object after
            // Invoke returns doesn't affect what was sent.
            object[] results = Invoke("wsCardPinChange", new object[] {
                        request});
            return ((wsCardPinChangeOut)(results[0]));
        }
        
        public void wsCardPinChangeAsync(wsCardPinChangeIn request) {
            this.wsCardPinChangeAsync(request, null);
        }
        
        /// <summary>
        /// Returning from this method says nothing about whether the change reached the server.
        /// Only the completion event carries the outcome.
        /// </summary>
        public void wsCardPinChangeAsync(wsCardPinChangeIn request, object userState) {
            if ((this.wsCardPinChangeOperationCompleted == null)) {
                this.wsCardPinChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsCardPinChangeCompleted);
            }
            this.InvokeAsync("wsCardPinChange", new object[] {
                        request}, this.wsCardPinChangeOperationCompleted, userState);
        }
        
        private void OnWsCardPinChangeCompleted(object arg) {
            if ((this.cardPinChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new typed argument object is built for each completion, so a subscriber can
                // keep it after the handler returns.
                this.cardPinChangeCompleted(this, new wsCardPinChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsGetCreditCardToken", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCreditCardTokenOut wsGetCreditCardToken(wsGetCreditCardTokenIn request) {
            // The token comes back only inside the response object. This method adds no caching,
            // so each call makes a separate round trip.
            object[] results = Invoke("wsGetCreditCardToken", new object[] {
                        request});
            return ((wsGetCreditCardTokenOut)(results[0]));
        }
        
        public void wsGetCreditCardTokenAsync(wsGetCreditCardTokenIn request) {
            this.wsGetCreditCardTokenAsync(request, null);
        }
        
        /// <summary>
        /// If this runs twice before the first completion, both calls use the delegate created by
        /// the first, and both completions raise getCreditCardTokenCompleted.
        /// </summary>
        public void wsGetCreditCardTokenAsync(wsGetCreditCardTokenIn request, object userState) {
            if ((this.wsGetCreditCardTokenOperationCompleted == null)) {
                this.wsGetCreditCardTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetCreditCardTokenCompleted);
            }
            this.InvokeAsync("wsGetCreditCardToken", new object[] {
                        request}, this.wsGetCreditCardTokenOperationCompleted, userState);
        }
        
        private void OnWsGetCreditCardTokenCompleted(object arg) {
            // The event field is checked before the framework's arguments are even cast, so with
            // no subscribers a completion costs nothing beyond this test.
            if ((this.getCreditCardTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCreditCardTokenCompleted(this, new wsGetCreditCardTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsGetCardDetails", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCardDetailsOut wsGetCardDetails(wsGetCardDetailsIn request) {
            // For example, a successful reply unwraps to an object[] of length 1 that holds a
            // single wsGetCardDetailsOut, and index 0 is what the method returns.
            object[] results = Invoke("wsGetCardDetails", new object[] {
                        request});
            return ((wsGetCardDetailsOut)(results[0]));
        }
        
        public void wsGetCardDetailsAsync(wsGetCardDetailsIn request) {
            this.wsGetCardDetailsAsync(request, null);
        }
        
        /// <summary>
        /// Any object can serve as userState, such as a card key or a request counter. It isn't
        /// sent to the server and only returns in the completion arguments.
        /// </summary>
        public void wsGetCardDetailsAsync(wsGetCardDetailsIn request, object userState) {
            if ((this.wsGetCardDetailsOperationCompleted == null)) {
                this.wsGetCardDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetCardDetailsCompleted);
            }
            this.InvokeAsync("wsGetCardDetails", new object[] {
                        request}, this.wsGetCardDetailsOperationCompleted, userState);
        }
        
        private void OnWsGetCardDetailsCompleted(object arg) {
            if ((this.getCardDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed through untouched. Reading the typed reply is left
                // to the argument class built here.
                this.getCardDetailsCompleted(this, new wsGetCardDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsGetElecDocuments", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetElecDocumentsOut wsGetElecDocuments(wsGetElecDocumentsIn request) {
            // As with every operation here, one call sends exactly one request object and receives
            // one response object. Any paging or filtering of the documents lives inside those
            // objects.
            object[] results = Invoke("wsGetElecDocuments", new object[] {
                        request});
            return ((wsGetElecDocumentsOut)(results[0]));
        }
        
        public void wsGetElecDocumentsAsync(wsGetElecDocumentsIn request) {
            this.wsGetElecDocumentsAsync(request, null);
        }
        
        /// <summary>
        /// The operation-name string below has to match the one used by the blocking method. Both
        /// paths resolve through the same entry in the proxy's method table.
        /// </summary>
        public void wsGetElecDocumentsAsync(wsGetElecDocumentsIn request, object userState) {
            if ((this.wsGetElecDocumentsOperationCompleted == null)) {
                this.wsGetElecDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetElecDocumentsCompleted);
            }
            this.InvokeAsync("wsGetElecDocuments", new object[] {
                        request}, this.wsGetElecDocumentsOperationCompleted, userState);
        }
        
        private void OnWsGetElecDocumentsCompleted(object arg) {
            if ((this.getElecDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is reported as the framework gives it. This handler doesn't stop the
                // event from firing for cancelled calls.
                this.getElecDocumentsCompleted(this, new wsGetElecDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsHandleElecDocuments", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandleElecDocumentsOut wsHandleElecDocuments(wsHandleElecDocumentsIn request) {
            // The action and wrapper element names follow the operation name, so the server sees
            // the same request shape here as from the asynchronous overloads.
            object[] results = Invoke("wsHandleElecDocuments", new object[] {
                        request});
            return ((wsHandleElecDocumentsOut)(results[0]));
        }
        
        public void wsHandleElecDocumentsAsync(wsHandleElecDocumentsIn request) {
            this.wsHandleElecDocumentsAsync(request, null);
        }
        
        /// <summary>
        /// The lazy initialization sets the delegate field at most once per proxy instance while it
        /// stays non-null, so the handler below is the one always bound for this operation.
        /// </summary>
        public void wsHandleElecDocumentsAsync(wsHandleElecDocumentsIn request, object userState) {
            if ((this.wsHandleElecDocumentsOperationCompleted == null)) {
                this.wsHandleElecDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsHandleElecDocumentsCompleted);
            }
            this.InvokeAsync("wsHandleElecDocuments", new object[] {
                        request}, this.wsHandleElecDocumentsOperationCompleted, userState);
        }
        
        private void OnWsHandleElecDocumentsCompleted(object arg) {
            if ((this.handleElecDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy. A subscriber can use it to issue
                // follow-up calls on the same instance and its settings.
                this.handleElecDocumentsCompleted(this, new wsHandleElecDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsGetIdentifierFromPushId", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetIdentifierFromPushIdOut wsGetIdentifierFromPushId(wsGetIdentifierFromPushIdIn request) {
            // The response type fixes what the caller can read. A server reply that doesn't match
            // this operation's response element makes Invoke throw instead of returning null.
            object[] results = Invoke("wsGetIdentifierFromPushId", new object[] {
                        request});
            return ((wsGetIdentifierFromPushIdOut)(results[0]));
        }
        
        public void wsGetIdentifierFromPushIdAsync(wsGetIdentifierFromPushIdIn request) {
            this.wsGetIdentifierFromPushIdAsync(request, null);
        }
        
        /// <summary>
        /// A push-driven lookup can start here without blocking. The caller must subscribe to
        /// getIdentifierFromPushIdCompleted beforehand to see the result.
        /// </summary>
        public void wsGetIdentifierFromPushIdAsync(wsGetIdentifierFromPushIdIn request, object userState) {
            if ((this.wsGetIdentifierFromPushIdOperationCompleted == null)) {
                this.wsGetIdentifierFromPushIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetIdentifierFromPushIdCompleted);
            }
            this.InvokeAsync("wsGetIdentifierFromPushId", new object[] {
                        request}, this.wsGetIdentifierFromPushIdOperationCompleted, userState);
        }
        
        private void OnWsGetIdentifierFromPushIdCompleted(object arg) {
            if ((this.getIdentifierFromPushIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber receives Error, Cancelled and UserState side by side and should
                // check Error before reading the typed result.
                this.getIdentifierFromPushIdCompleted(this, new wsGetIdentifierFromPushIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsGetRoboDetail", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetRoboDetailOut wsGetRoboDetail(wsGetRoboDetailIn request) {
            // Because Invoke is synchronous, running this on the UI thread freezes it for the
            // whole round trip. The Async overloads avoid that.
            object[] results = Invoke("wsGetRoboDetail", new object[] {
                        request});
            return ((wsGetRoboDetailOut)(results[0]));
        }
        
        public void wsGetRoboDetailAsync(wsGetRoboDetailIn request) {
            this.wsGetRoboDetailAsync(request, null);
        }
        
        /// <summary>
        /// Passing null as userState is allowed. That is what the single-argument overload does,
        /// and the completion then carries null back.
        /// </summary>
        public void wsGetRoboDetailAsync(wsGetRoboDetailIn request, object userState) {
            if ((this.wsGetRoboDetailOperationCompleted == null)) {
                this.wsGetRoboDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetRoboDetailCompleted);
            }
            this.InvokeAsync("wsGetRoboDetail", new object[] {
                        request}, this.wsGetRoboDetailOperationCompleted, userState);
        }
        
        private void OnWsGetRoboDetailCompleted(object arg) {
            // The handler depends on the private delegate field to be invoked. It isn't called
            // anywhere else in this class.
            if ((this.getRoboDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRoboDetailCompleted(this, new wsGetRoboDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsGetMifidQuestionnaire", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetMifidQuestionnaireOut wsGetMifidQuestionnaire(wsGetMifidQuestionnaireIn request) {
            // The questionnaire arrives as one deserialized object. Invoke's array is discarded
            // after the cast, so the caller holds the only reference to the result.
            object[] results = Invoke("wsGetMifidQuestionnaire", new object[] {
                        request});
            return ((wsGetMifidQuestionnaireOut)(results[0]));
        }
        
        public void wsGetMifidQuestionnaireAsync(wsGetMifidQuestionnaireIn request) {
            this.wsGetMifidQuestionnaireAsync(request, null);
        }
        
        /// <summary>
        /// Each questionnaire request is tracked by the framework under its userState. The
        /// completion arrives on the context captured here.
        /// </summary>
        public void wsGetMifidQuestionnaireAsync(wsGetMifidQuestionnaireIn request, object userState) {
            if ((this.wsGetMifidQuestionnaireOperationCompleted == null)) {
                this.wsGetMifidQuestionnaireOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetMifidQuestionnaireCompleted);
            }
            this.InvokeAsync("wsGetMifidQuestionnaire", new object[] {
                        request}, this.wsGetMifidQuestionnaireOperationCompleted, userState);
        }
        
        private void OnWsGetMifidQuestionnaireCompleted(object arg) {
            if ((this.getMifidQuestionnaireCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the framework's Results array unchanged. Any
                // unwrapping into the questionnaire type happens in that class.
                this.getMifidQuestionnaireCompleted(this, new wsGetMifidQuestionnaireCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsUpdateMifidQuestionnaire", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsUpdateMifidQuestionnaireOut wsUpdateMifidQuestionnaire(wsUpdateMifidQuestionnaireIn request) {
            // An update that the server rejects with a SOAP fault throws here. A rejection
            // expressed inside the response object returns normally and has to be read from
            // wsUpdateMifidQuestionnaireOut.
            object[] results = Invoke("wsUpdateMifidQuestionnaire", new object[] {
                        request});
            return ((wsUpdateMifidQuestionnaireOut)(results[0]));
        }
        
        public void wsUpdateMifidQuestionnaireAsync(wsUpdateMifidQuestionnaireIn request) {
            this.wsUpdateMifidQuestionnaireAsync(request, null);
        }
        
        /// <summary>
        /// Starting an update and a fetch of the questionnaire together puts no order on their
        /// completions. Each arrives on its own event when its reply is read.
        /// </summary>
        public void wsUpdateMifidQuestionnaireAsync(wsUpdateMifidQuestionnaireIn request, object userState) {
            if ((this.wsUpdateMifidQuestionnaireOperationCompleted == null)) {
                this.wsUpdateMifidQuestionnaireOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsUpdateMifidQuestionnaireCompleted);
            }
            this.InvokeAsync("wsUpdateMifidQuestionnaire", new object[] {
                        request}, this.wsUpdateMifidQuestionnaireOperationCompleted, userState);
        }
        
        private void OnWsUpdateMifidQuestionnaireCompleted(object arg) {
            if ((this.updateMifidQuestionnaireCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The update's outcome reaches the subscriber only through these arguments, and
                // nothing is stored on the proxy.
                this.updateMifidQuestionnaireCompleted(this, new wsUpdateMifidQuestionnaireCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsHandleRoboSubscription", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandleRoboSubscriptionOut wsHandleRoboSubscription(wsHandleRoboSubscriptionIn request) {
            // The subscription request is sent as the single wrapped parameter. Its contents
            // decide the action on the server, and this method only transports them.
            object[] results = Invoke("wsHandleRoboSubscription", new object[] {
                        request});
            return ((wsHandleRoboSubscriptionOut)(results[0]));
        }
        
        public void wsHandleRoboSubscriptionAsync(wsHandleRoboSubscriptionIn request) {
            this.wsHandleRoboSubscriptionAsync(request, null);
        }
        
        /// <summary>
        /// The subscription call follows the same lazy delegate setup as the other operations. Its
        /// completions go to handleRoboSubscriptionCompleted.
        /// </summary>
        public void wsHandleRoboSubscriptionAsync(wsHandleRoboSubscriptionIn request, object userState) {
            if ((this.wsHandleRoboSubscriptionOperationCompleted == null)) {
                this.wsHandleRoboSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsHandleRoboSubscriptionCompleted);
            }
            this.InvokeAsync("wsHandleRoboSubscription", new object[] {
                        request}, this.wsHandleRoboSubscriptionOperationCompleted, userState);
        }
        
        private void OnWsHandleRoboSubscriptionCompleted(object arg) {
            if ((this.handleRoboSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When the call failed, the Results array can be null or empty, so subscribers
                // should read it only after checking Error.
                this.handleRoboSubscriptionCompleted(this, new wsHandleRoboSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mobileservices.example/wsHandleRoboPayment", RequestNamespace="http://mobileservices.example/", ResponseNamespace="http://mobileservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandleRoboPaymentOut wsHandleRoboPayment(wsHandleRoboPaymentIn request) {
            // A payment sent this way blocks until the server answers. If the connection drops
            // after sending, Invoke throws, and the caller can't tell from this method whether the
            // server acted.
            object[] results = Invoke("wsHandleRoboPayment", new object[] {
                        request});
            return ((wsHandleRoboPaymentOut)(results[0]));
        }
        
        public void wsHandleRoboPaymentAsync(wsHandleRoboPaymentIn request) {
            this.wsHandleRoboPaymentAsync(request, null);
        }
        
        /// <summary>
        /// The delegate field for this operation is filled on first use, like the others. The
        /// handler it points to receives the completion through the captured synchronization
        /// context.
        /// </summary>
        public void wsHandleRoboPaymentAsync(wsHandleRoboPaymentIn request, object userState) {
            if ((this.wsHandleRoboPaymentOperationCompleted == null)) {
                this.wsHandleRoboPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsHandleRoboPaymentCompleted);
            }
            this.InvokeAsync("wsHandleRoboPayment", new object[] {
                        request}, this.wsHandleRoboPaymentOperationCompleted, userState);
        }
    }
}
