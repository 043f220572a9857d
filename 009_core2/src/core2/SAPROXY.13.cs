#pragma warning disable 1591

namespace core2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion callback for the HandleRoboPayment operation, run by the base class when its
        /// asynchronous call ends. The base class posts it through the SynchronizationContext
        /// captured when the call started, so it runs on the UI thread if one was current. With no
        /// handler attached, the outcome is dropped, Error included, so nothing reports the result
        /// of that call.
        /// </summary>
        private void OnWsHandleRoboPaymentCompleted(object arg) {
            if ((this.handleRoboPaymentCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here. Results holds the
                // deserialized return values, Error holds any exception from transport,
                // serialization or a SOAP fault, and Cancelled is set after CancelAsync is called
                // with this call's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are handed over unchanged and in this order, so a subscriber can
                // check Error and Cancelled before it relies on the result.
                this.handleRoboPaymentCompleted(this, new wsHandleRoboPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <summary>
		/// PreserveAttribute keeps the Xamarin linker from stripping this method. That matters
		/// because the SOAP stack reaches the method by reflection rather than by a direct call.
		/// SoapDocumentMethod sets the SOAPAction URI, the namespace of the wrapper elements,
		/// literal serialization (schema-based, not SOAP-encoded) and the Wrapped style, in which
		/// the parameters sit inside one element named after the operation.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsHandleRoboLifecycle", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandleRoboLifecycleOut wsHandleRoboLifecycle(wsHandleRoboLifecycleIn request) {
            // Invoke blocks until the reply arrives and throws on a transport error or a SOAP
            // fault. The string must equal this method's own name, because the base class looks up
            // the serialization metadata by that name; rename one without the other and Invoke
            // fails. The object array is matched to the method's parameters by position.
            object[] results = this.Invoke("wsHandleRoboLifecycle", new object[] {
                        request});
            // Element 0 is the return value, and any out parameters would follow it. If the reply
            // element is empty the value can be null, and the cast passes null through instead of
            // throwing.
            return ((wsHandleRoboLifecycleOut)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Completion handlers therefore can't
        /// tell concurrent calls made through this overload apart by their state.
        /// </summary>
        public void wsHandleRoboLifecycleAsync(wsHandleRoboLifecycleIn request) {
            this.wsHandleRoboLifecycleAsync(request, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the outcome arrives only through the completion
        /// callback. userState comes back untouched in the completion args, and it is the key
        /// CancelAsync uses to cancel this particular call.
        /// </summary>
        public void wsHandleRoboLifecycleAsync(wsHandleRoboLifecycleIn request, object userState) {
            // The callback delegate is built on the first call and kept in a field, so later calls
            // reuse the same instance instead of allocating a new one each time.
            if ((this.wsHandleRoboLifecycleOperationCompleted == null)) {
                this.wsHandleRoboLifecycleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsHandleRoboLifecycleCompleted);
            }
            // The same name rule as the blocking call applies: InvokeAsync reads the serialization
            // metadata from the attributed wsHandleRoboLifecycle method, so that method has to
            // stay and keep this exact name.
            this.InvokeAsync("wsHandleRoboLifecycle", new object[] {
                        request}, this.wsHandleRoboLifecycleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous lifecycle call finishes. The null check means nothing is
        /// raised while handleRoboLifecycleCompleted has no handler; invoking a null delegate would
        /// throw here, on the callback's thread.
        /// </summary>
        private void OnWsHandleRoboLifecycleCompleted(object arg) {
            if ((this.handleRoboLifecycleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object is created only when someone is listening, so an
                // unobserved completion costs just the null check.
                this.handleRoboLifecycleCompleted(this, new wsHandleRoboLifecycleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// Same binding layout, for the invest-profile operation. Its completion field is
		/// getRoboInvestProfileCompleted, without the ws prefix the method names carry.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsGetRoboInvestProfile", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetRoboInvestProfileOut wsGetRoboInvestProfile(wsGetRoboInvestProfileIn request) {
            // The calling thread waits for the server reply, so calling this from a UI thread
            // freezes that thread until the reply arrives or the Timeout set on the client runs
            // out; the Async overloads avoid this.
            object[] results = this.Invoke("wsGetRoboInvestProfile", new object[] {
                        request});
            return ((wsGetRoboInvestProfileOut)(results[0]));
        }
        
        public void wsGetRoboInvestProfileAsync(wsGetRoboInvestProfileIn request) {
            this.wsGetRoboInvestProfileAsync(request, null);
        }
        
        public void wsGetRoboInvestProfileAsync(wsGetRoboInvestProfileIn request, object userState) {
            // This check runs on every call, so the delegate is created only once per client
            // instance.
            if ((this.wsGetRoboInvestProfileOperationCompleted == null)) {
                this.wsGetRoboInvestProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetRoboInvestProfileCompleted);
            }
            this.InvokeAsync("wsGetRoboInvestProfile", new object[] {
                        request}, this.wsGetRoboInvestProfileOperationCompleted, userState);
        }
        
        private void OnWsGetRoboInvestProfileCompleted(object arg) {
            // Without a subscriber to getRoboInvestProfileCompleted, the fetched profile is
            // discarded.
            if ((this.getRoboInvestProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRoboInvestProfileCompleted(this, new wsGetRoboInvestProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// Binding for the convention operation. It uses the same client instance state as every
		/// other operation here, so the Url, Timeout and credentials set on this object apply to it
		/// too.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsGetRoboConvention", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetRoboConventionOut wsGetRoboConvention(wsGetRoboConventionIn request) {
            object[] results = this.Invoke("wsGetRoboConvention", new object[] {
                        request});
            return ((wsGetRoboConventionOut)(results[0]));
        }
        
        public void wsGetRoboConventionAsync(wsGetRoboConventionIn request) {
            this.wsGetRoboConventionAsync(request, null);
        }
        
        public void wsGetRoboConventionAsync(wsGetRoboConventionIn request, object userState) {
            if ((this.wsGetRoboConventionOperationCompleted == null)) {
                this.wsGetRoboConventionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetRoboConventionCompleted);
            }
            // Each InvokeAsync call runs on its own, so several convention requests can be in
            // flight at once; pass distinct userState values to match each completion to its
            // request.
            this.InvokeAsync("wsGetRoboConvention", new object[] {
                        request}, this.wsGetRoboConventionOperationCompleted, userState);
        }
        
        private void OnWsGetRoboConventionCompleted(object arg) {
            if ((this.getRoboConventionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRoboConventionCompleted(this, new wsGetRoboConventionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// Binding for the PDF operation. Its completion field is spelled getPdfRoboCompleted,
		/// which differs in case from the method name wsGetPDFRobo, so search for that spelling
		/// when wiring up handlers.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsGetPDFRobo", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetPDFRoboOut wsGetPDFRobo(wsGetPDFRoboIn request) {
            object[] results = this.Invoke("wsGetPDFRobo", new object[] {
                        request});
            return ((wsGetPDFRoboOut)(results[0]));
        }
        
        public void wsGetPDFRoboAsync(wsGetPDFRoboIn request) {
            this.wsGetPDFRoboAsync(request, null);
        }
        
        public void wsGetPDFRoboAsync(wsGetPDFRoboIn request, object userState) {
            if ((this.wsGetPDFRoboOperationCompleted == null)) {
                this.wsGetPDFRoboOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetPDFRoboCompleted);
            }
            this.InvokeAsync("wsGetPDFRobo", new object[] {
                        request}, this.wsGetPDFRoboOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the base class's InvokeCompletedEventArgs. It is re-wrapped in
        /// wsGetPDFRoboCompletedEventArgs with the same four values, in the same order, as every
        /// other handler in this class.
        /// </summary>
        private void OnWsGetPDFRoboCompleted(object arg) {
            if ((this.getPdfRoboCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPdfRoboCompleted(this, new wsGetPDFRoboCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// Binding for notification retrieval: a wsGetNotificationsIn object goes out, and element
		/// 0 of the reply comes back as wsGetNotificationsOut.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsGetNotifications", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetNotificationsOut wsGetNotifications(wsGetNotificationsIn request) {
            object[] results = this.Invoke("wsGetNotifications", new object[] {
                        request});
            return ((wsGetNotificationsOut)(results[0]));
        }
        
        public void wsGetNotificationsAsync(wsGetNotificationsIn request) {
            this.wsGetNotificationsAsync(request, null);
        }
        
        public void wsGetNotificationsAsync(wsGetNotificationsIn request, object userState) {
            if ((this.wsGetNotificationsOperationCompleted == null)) {
                this.wsGetNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsGetNotificationsCompleted);
            }
            // As in the other Async methods, the cached callback and userState go after the
            // argument array; the base class keeps them together until the reply comes in.
            this.InvokeAsync("wsGetNotifications", new object[] {
                        request}, this.wsGetNotificationsOperationCompleted, userState);
        }
        
        private void OnWsGetNotificationsCompleted(object arg) {
            if ((this.getNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNotificationsCompleted(this, new wsGetNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// Binding for notification handling. Its action URI and wrapper namespace follow the same
		/// pattern as the retrieval call and differ only in the operation name.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsHandleNotifications", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsHandleNotificationsOut wsHandleNotifications(wsHandleNotificationsIn request) {
            object[] results = this.Invoke("wsHandleNotifications", new object[] {
                        request});
            return ((wsHandleNotificationsOut)(results[0]));
        }
        
        public void wsHandleNotificationsAsync(wsHandleNotificationsIn request) {
            this.wsHandleNotificationsAsync(request, null);
        }
        
        public void wsHandleNotificationsAsync(wsHandleNotificationsIn request, object userState) {
            if ((this.wsHandleNotificationsOperationCompleted == null)) {
                this.wsHandleNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsHandleNotificationsCompleted);
            }
            this.InvokeAsync("wsHandleNotifications", new object[] {
                        request}, this.wsHandleNotificationsOperationCompleted, userState);
        }
        
        private void OnWsHandleNotificationsCompleted(object arg) {
            if ((this.handleNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion for the notification-handling call. The args type is matched to this
                // operation, so a subscriber on handleNotificationsCompleted gets a
                // wsHandleNotificationsCompletedEventArgs.
                this.handleNotificationsCompleted(this, new wsHandleNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// Binding for the ResetCreationPhase operation. The blocking and asynchronous forms send
		/// an identical wrapped request built from one wsResetCreationPhaseIn object.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsResetCreationPhase", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsResetCreationPhaseOut wsResetCreationPhase(wsResetCreationPhaseIn request) {
            object[] results = this.Invoke("wsResetCreationPhase", new object[] {
                        request});
            return ((wsResetCreationPhaseOut)(results[0]));
        }
        
        public void wsResetCreationPhaseAsync(wsResetCreationPhaseIn request) {
            this.wsResetCreationPhaseAsync(request, null);
        }
        
        public void wsResetCreationPhaseAsync(wsResetCreationPhaseIn request, object userState) {
            if ((this.wsResetCreationPhaseOperationCompleted == null)) {
                this.wsResetCreationPhaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsResetCreationPhaseCompleted);
            }
            this.InvokeAsync("wsResetCreationPhase", new object[] {
                        request}, this.wsResetCreationPhaseOperationCompleted, userState);
        }
        
        private void OnWsResetCreationPhaseCompleted(object arg) {
            // Handlers attached to resetCreationPhaseCompleted after the call finishes don't
            // receive it; only those present when this callback runs are invoked.
            if ((this.resetCreationPhaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetCreationPhaseCompleted(this, new wsResetCreationPhaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// Unlike the ws-prefixed operations, this one uses the bare name SendMobileDebugScreenshot
		/// for the method and for the string passed to Invoke, and the two must stay equal. The
		/// action URI is what the server dispatches on.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/SendMobileDebugScreenshot", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SendMobileDebugScreenshotOut SendMobileDebugScreenshot(SendMobileDebugScreenshotIn request) {
            object[] results = this.Invoke("SendMobileDebugScreenshot", new object[] {
                        request});
            return ((SendMobileDebugScreenshotOut)(results[0]));
        }
        
        public void SendMobileDebugScreenshotAsync(SendMobileDebugScreenshotIn request) {
            this.SendMobileDebugScreenshotAsync(request, null);
        }
        
        public void SendMobileDebugScreenshotAsync(SendMobileDebugScreenshotIn request, object userState) {
            if ((this.SendMobileDebugScreenshotOperationCompleted == null)) {
                this.SendMobileDebugScreenshotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMobileDebugScreenshotCompleted);
            }
            this.InvokeAsync("SendMobileDebugScreenshot", new object[] {
                        request}, this.SendMobileDebugScreenshotOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event field starts with a lowercase s while the method starts with an uppercase S;
        /// these are separate members.
        /// </summary>
        private void OnSendMobileDebugScreenshotCompleted(object arg) {
            if ((this.sendMobileDebugScreenshotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendMobileDebugScreenshotCompleted(this, new SendMobileDebugScreenshotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// The only operation in this class that takes plain parameters instead of an In wrapper
		/// object. In Wrapped style, scenarioId, convid and convention each become a child element
		/// of the request element, in declaration order.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/testCharge", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] testCharge(short scenarioId, int convid, string convention) {
            // The array order must match the parameter list, because the base class pairs values
            // with parameters by position. Swapping two values would send one under the wrong
            // element, or fail to serialize if the types don't match.
            object[] results = this.Invoke("testCharge", new object[] {
                        scenarioId,
                        convid,
                        convention});
            // The reply is a string array. The cast passes a null element through as null, so
            // callers should allow for null before they read the array's length.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Defaults userState to null, like the other short overloads.
        /// </summary>
        public void testChargeAsync(short scenarioId, int convid, string convention) {
            this.testChargeAsync(scenarioId, convid, convention, null);
        }
        
        /// <summary>
        /// scenarioId is a short, so it only holds values from -32768 to 32767. A caller with an
        /// int of 40000 needs an explicit cast, which wraps it to -25536 in an unchecked context
        /// before it is sent.
        /// </summary>
        public void testChargeAsync(short scenarioId, int convid, string convention, object userState) {
            if ((this.testChargeOperationCompleted == null)) {
                this.testChargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestChargeCompleted);
            }
            // The arguments are packed in the same order as in the blocking testCharge, followed
            // by the cached callback and userState.
            this.InvokeAsync("testCharge", new object[] {
                        scenarioId,
                        convid,
                        convention}, this.testChargeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises testChargeCompleted, with the string array still inside Results for the typed
        /// args object to expose.
        /// </summary>
        private void OnTestChargeCompleted(object arg) {
            if ((this.testChargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.testChargeCompleted(this, new testChargeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <summary>
		/// First of the PFM-prefixed operations. Their completion fields start with a lowercase
		/// pfm, for example pfmGetOnboardingInformationCompleted, not wsPFM.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsPFMGetOnboardingInformation", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPFMGetOnboardingInformationOut wsPFMGetOnboardingInformation(wsPFMGetOnboardingInformationIn request) {
            object[] results = this.Invoke("wsPFMGetOnboardingInformation", new object[] {
                        request});
            return ((wsPFMGetOnboardingInformationOut)(results[0]));
        }
        
        public void wsPFMGetOnboardingInformationAsync(wsPFMGetOnboardingInformationIn request) {
            this.wsPFMGetOnboardingInformationAsync(request, null);
        }
        
        public void wsPFMGetOnboardingInformationAsync(wsPFMGetOnboardingInformationIn request, object userState) {
            if ((this.wsPFMGetOnboardingInformationOperationCompleted == null)) {
                this.wsPFMGetOnboardingInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsPFMGetOnboardingInformationCompleted);
            }
            this.InvokeAsync("wsPFMGetOnboardingInformation", new object[] {
                        request}, this.wsPFMGetOnboardingInformationOperationCompleted, userState);
        }
        
        private void OnWsPFMGetOnboardingInformationCompleted(object arg) {
            if ((this.pfmGetOnboardingInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmGetOnboardingInformationCompleted(this, new wsPFMGetOnboardingInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <summary>
		/// Binding for the products operation, built the same way as the onboarding call, with
		/// wsPFMGetProductsIn going out and wsPFMGetProductsOut coming back.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsPFMGetProducts", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPFMGetProductsOut wsPFMGetProducts(wsPFMGetProductsIn request) {
            object[] results = this.Invoke("wsPFMGetProducts", new object[] {
                        request});
            return ((wsPFMGetProductsOut)(results[0]));
        }
        
        public void wsPFMGetProductsAsync(wsPFMGetProductsIn request) {
            this.wsPFMGetProductsAsync(request, null);
        }
        
        public void wsPFMGetProductsAsync(wsPFMGetProductsIn request, object userState) {
            if ((this.wsPFMGetProductsOperationCompleted == null)) {
                this.wsPFMGetProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsPFMGetProductsCompleted);
            }
            this.InvokeAsync("wsPFMGetProducts", new object[] {
                        request}, this.wsPFMGetProductsOperationCompleted, userState);
        }
        
        private void OnWsPFMGetProductsCompleted(object arg) {
            if ((this.pfmGetProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmGetProductsCompleted(this, new wsPFMGetProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <summary>
		/// Binding for setting the opt-in status. When it is called through the Async overloads, a
		/// failure is reported only through pfmSetOptInStatusCompleted; if no handler is attached,
		/// the error is dropped.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsPFMSetOptInStatus", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPFMSetOptInStatusOut wsPFMSetOptInStatus(wsPFMSetOptInStatusIn request) {
            object[] results = this.Invoke("wsPFMSetOptInStatus", new object[] {
                        request});
            return ((wsPFMSetOptInStatusOut)(results[0]));
        }
        
        public void wsPFMSetOptInStatusAsync(wsPFMSetOptInStatusIn request) {
            this.wsPFMSetOptInStatusAsync(request, null);
        }
        
        public void wsPFMSetOptInStatusAsync(wsPFMSetOptInStatusIn request, object userState) {
            if ((this.wsPFMSetOptInStatusOperationCompleted == null)) {
                this.wsPFMSetOptInStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsPFMSetOptInStatusCompleted);
            }
            this.InvokeAsync("wsPFMSetOptInStatus", new object[] {
                        request}, this.wsPFMSetOptInStatusOperationCompleted, userState);
        }
        
        private void OnWsPFMSetOptInStatusCompleted(object arg) {
            // Handler for the opt-in completion; like the others, it creates nothing and raises
            // nothing while the delegate is null.
            if ((this.pfmSetOptInStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmSetOptInStatusCompleted(this, new wsPFMSetOptInStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <summary>
		/// Binding for the dashboard operation. The blocking form throws a SOAP fault straight to
		/// the caller, while the Async form puts the same exception in Error.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsPFMGetDashboard", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPFMGetDashboardOut wsPFMGetDashboard(wsPFMGetDashboardIn request) {
            object[] results = this.Invoke("wsPFMGetDashboard", new object[] {
                        request});
            return ((wsPFMGetDashboardOut)(results[0]));
        }
        
        public void wsPFMGetDashboardAsync(wsPFMGetDashboardIn request) {
            this.wsPFMGetDashboardAsync(request, null);
        }
        
        public void wsPFMGetDashboardAsync(wsPFMGetDashboardIn request, object userState) {
            if ((this.wsPFMGetDashboardOperationCompleted == null)) {
                this.wsPFMGetDashboardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsPFMGetDashboardCompleted);
            }
            this.InvokeAsync("wsPFMGetDashboard", new object[] {
                        request}, this.wsPFMGetDashboardOperationCompleted, userState);
        }
        
        private void OnWsPFMGetDashboardCompleted(object arg) {
            if ((this.pfmGetDashboardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmGetDashboardCompleted(this, new wsPFMGetDashboardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// Binding for incomes and expenses, following the same request and response pattern as the
		/// other PFM operations.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsPFMGetIncomesAndExpenses", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPFMGetIncomesAndExpensesOut wsPFMGetIncomesAndExpenses(wsPFMGetIncomesAndExpensesIn request) {
            object[] results = this.Invoke("wsPFMGetIncomesAndExpenses", new object[] {
                        request});
            return ((wsPFMGetIncomesAndExpensesOut)(results[0]));
        }
        
        public void wsPFMGetIncomesAndExpensesAsync(wsPFMGetIncomesAndExpensesIn request) {
            this.wsPFMGetIncomesAndExpensesAsync(request, null);
        }
        
        public void wsPFMGetIncomesAndExpensesAsync(wsPFMGetIncomesAndExpensesIn request, object userState) {
            if ((this.wsPFMGetIncomesAndExpensesOperationCompleted == null)) {
                this.wsPFMGetIncomesAndExpensesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWsPFMGetIncomesAndExpensesCompleted);
            }
            this.InvokeAsync("wsPFMGetIncomesAndExpenses", new object[] {
                        request}, this.wsPFMGetIncomesAndExpensesOperationCompleted, userState);
        }
        
        private void OnWsPFMGetIncomesAndExpensesCompleted(object arg) {
            // Completion for the incomes-and-expenses call. The field
            // pfmGetIncomesAndExpensesCompleted must be subscribed before the call finishes to
            // receive the result.
            if ((this.pfmGetIncomesAndExpensesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmGetIncomesAndExpensesCompleted(this, new wsPFMGetIncomesAndExpensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
		/// <summary>
		/// Binding for the income and expense categories. It is exposed here as a blocking call, so
		/// it holds the calling thread until the reply arrives or the client's Timeout runs out.
		/// </summary>
		[SecurityHashExtensionAttribute]
		[Android.Runtime.PreserveAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.snet.lu/wsPFMGetIncomesAndExpensesCategories", RequestNamespace="http://app.snet.lu/", ResponseNamespace="http://app.snet.lu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPFMGetIncomesAndExpensesCategoriesOut wsPFMGetIncomesAndExpensesCategories(wsPFMGetIncomesAndExpensesCategoriesIn request) {
            // As with every binding in this class, the string must match this method's name for
            // the base class to find its metadata.
            object[] results = this.Invoke("wsPFMGetIncomesAndExpensesCategories", new object[] {
                        request});
            // Element 0 holds the categories result; if the reply has no such element it can be
            // null, which the cast lets through.
            return ((wsPFMGetIncomesAndExpensesCategoriesOut)(results[0]));
        }
    }
}

#pragma warning restore 1591
