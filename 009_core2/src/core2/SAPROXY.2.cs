/*
 * Wraps a set of SOAP operations as client calls on one proxy built on SoapHttpClientProtocol, all
 * sent to the address the constructor reads from StringTable. Each operation appears in three
 * linked shapes: a blocking method that calls Invoke and casts the first result, an Async pair
 * that lazily creates and caches a SendOrPostCallback in a per-operation field, and a private
 * handler the base class calls when the reply arrives. That handler converts the untyped
 * InvokeCompletedEventArgs into the operation's own event args and raises the matching Completed
 * event. Callers must therefore subscribe to that event before starting an Async call, or they
 * never see its outcome.
 */
namespace core2 {
public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Every new proxy starts pointed at the address held under StringTable entry 28563. Url is
        /// a public property of the base class, so a caller can repoint one instance after
        /// construction, and every later Invoke or InvokeAsync on that instance uses the new
        /// address.
        /// </summary>
        public SAPROXY() {
            this.Url = StringTable.GetString(28563);
        }
        /// <summary>
        /// Blocking call: the calling thread waits until the reply arrives or the exchange fails.
        /// The attributes set the wire format: document/literal with Wrapped parameters puts the
        /// input inside an element named after the operation, in the given request namespace.
        /// PreserveAttribute stops the Android linker from stripping this member, which matters
        /// because the base class finds it by reflection rather than through a direct call.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsSetTemporaryLimit", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSetSnetTemporaryLimitOut wsSetTemporaryLimit(wsSetSnetTemporaryLimitIn input) {
            // Invoke finds the web method on this class by the name that StringTable entry 28610
            // returns, so that entry has to match a method declared here. It serializes the
            // one-element argument array, posts it and deserializes the reply. A SOAP fault or
            // transport failure is thrown from here, so no value is returned in that case.
            object[] results = this.Invoke(StringTable.GetString(28610), new object[] {
                        input});
            // With the Wrapped style the reply carries a single return value, so index 0 is the
            // whole output object; a null value passes through the cast unchanged.
            return (wsSetSnetTemporaryLimitOut)(results[0]);
        }
        
        /// <summary>
        /// Shortcut that passes a null userState, so a completion handler cannot tell this call
        /// apart from other calls by their state object.
        /// </summary>
        public void wsSetTemporaryLimitAsync(wsSetSnetTemporaryLimitIn input) {
            this.wsSetTemporaryLimitAsync(input, null);
        }
        
        public void wsSetTemporaryLimitAsync(wsSetSnetTemporaryLimitIn input, object userState) {
            // The delegate is created on the first async call and then kept in the field, so later
            // calls of this operation reuse it instead of allocating a new one.
            if ((this.setTemporaryLimitCallback == null)) {
                this.setTemporaryLimitCallback = new System.Threading.SendOrPostCallback(this.OnSetTemporaryLimitCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the base class posts the cached
            // callback through the synchronization context captured at this call. The async path
            // reads its operation name from its own StringTable entry (28630), separate from the
            // one the blocking call uses.
            this.InvokeAsync(StringTable.GetString(28630), new object[] {
                        input}, this.setTemporaryLimitCallback, userState);
        }
        
        /// <summary>
        /// Runs after an async set-limit call ends, on the context captured when the call started,
        /// and turns the raw base-class arguments into a typed event.
        /// </summary>
        private void OnSetTemporaryLimitCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is dropped without notice.
            if ((this.setTemporaryLimitCompleted != null)) {
                // The argument arrives as object because SendOrPostCallback is untyped; the
                // downcast reaches the Results array and the status fields.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, with this proxy
                // as sender.
                this.setTemporaryLimitCompleted(this, new wsSetTemporaryLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking init-limit call, built the same way as the set-limit call above. Its SOAP
        /// action and namespaces come from this attribute, which the base class reads for both this
        /// path and the async path.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsInitTemporaryLimit", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInitSnetTemporaryLimitOut wsInitTemporaryLimit(wsInitSnetTemporaryLimitIn input) {
            // Operation name comes from StringTable entry 27690, and the base class uses that name
            // to find this method's SOAP metadata.
            object[] results = this.Invoke(StringTable.GetString(27690), new object[] {
                        input});
            // Index 0 holds the deserialized output object.
            return (wsInitSnetTemporaryLimitOut)(results[0]);
        }
        
        /// <summary>
        /// Starts the async call with null userState.
        /// </summary>
        public void wsInitTemporaryLimitAsync(wsInitSnetTemporaryLimitIn input) {
            this.wsInitTemporaryLimitAsync(input, null);
        }
        
        public void wsInitTemporaryLimitAsync(wsInitSnetTemporaryLimitIn input, object userState) {
            // The callback is cached in its own field, separate from the set-limit callback, so
            // each operation routes to its own completion handler.
            if ((this.initTemporaryLimitCallback == null)) {
                this.initTemporaryLimitCallback = new System.Threading.SendOrPostCallback(this.OnInitTemporaryLimitCompleted);
            }
            // Uses StringTable entry 27709 for the name, independent of the entry the blocking
            // call uses.
            this.InvokeAsync(StringTable.GetString(27709), new object[] {
                        input}, this.initTemporaryLimitCallback, userState);
        }
        
        /// <summary>
        /// Raises the init-limit completed event only when a subscriber exists.
        /// </summary>
        private void OnInitTemporaryLimitCompleted(object arg) {
            if ((this.initTemporaryLimitCompleted != null)) {
                // Casts the untyped argument back to the base class's completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies all four fields into the operation's own event args type.
                this.initTemporaryLimitCompleted(this, new wsInitTemporaryLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking tax-data save over SOAP; it waits for the reply and throws on a fault or a
        /// transport failure.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsCDUSaveTaxData", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCDUSaveTaxDataOut wsCDUSaveTaxData(wsCDUSaveTaxDataIn request) {
            // The request travels as the only element of the parameter array, matching the single
            // wrapped input part.
            object[] results = this.Invoke(StringTable.GetString(27664), new object[] {
                        request});
            // The first result is the save outcome object.
            return (wsCDUSaveTaxDataOut)(results[0]);
        }
        
        /// <summary>
        /// Null userState overload that forwards to the full form.
        /// </summary>
        public void wsCDUSaveTaxDataAsync(wsCDUSaveTaxDataIn request) {
            this.wsCDUSaveTaxDataAsync(request, null);
        }
        
        public void wsCDUSaveTaxDataAsync(wsCDUSaveTaxDataIn request, object userState) {
            // The delegate is built once per proxy instance for this operation and then reused.
            if ((this.cduSaveTaxDataCallback == null)) {
                this.cduSaveTaxDataCallback = new System.Threading.SendOrPostCallback(this.OnCDUSaveTaxDataCompleted);
            }
            // Name from StringTable entry 27751; the base class captures the current
            // synchronization context so the completion later runs there.
            this.InvokeAsync(StringTable.GetString(27751), new object[] {
                        request}, this.cduSaveTaxDataCallback, userState);
        }
        
        private void OnCDUSaveTaxDataCompleted(object arg) {
            // Exits quietly if no handler is attached to the tax-data completed event.
            if ((this.cduSaveTaxDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results and status fields unchanged.
                this.cduSaveTaxDataCompleted(this, new wsCDUSaveTaxDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking review save; same request and response shape as the other operations, with its
        /// own wrapper namespaces from the attribute.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsCDUSaveRevue", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCDUSaveRevueOut wsCDUSaveRevue(wsCDUSaveRevueIn request) {
            // Name from StringTable entry 27766 selects this method's metadata inside Invoke.
            object[] results = this.Invoke(StringTable.GetString(27766), new object[] {
                        request});
            // Returns the deserialized review-save output at index 0.
            return (wsCDUSaveRevueOut)(results[0]);
        }
        
        /// <summary>
        /// Null-state forwarding overload.
        /// </summary>
        public void wsCDUSaveRevueAsync(wsCDUSaveRevueIn request) {
            this.wsCDUSaveRevueAsync(request, null);
        }
        
        public void wsCDUSaveRevueAsync(wsCDUSaveRevueIn request, object userState) {
            // Lazily creates and caches the review-save callback.
            if ((this.cduSaveRevueCallback == null)) {
                this.cduSaveRevueCallback = new System.Threading.SendOrPostCallback(this.OnCDUSaveRevueCompleted);
            }
            // Async name comes from entry 27719.
            this.InvokeAsync(StringTable.GetString(27719), new object[] {
                        request}, this.cduSaveRevueCallback, userState);
        }
        
        private void OnCDUSaveRevueCompleted(object arg) {
            // No subscriber means the result and any error are lost.
            if ((this.cduSaveRevueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base-class values in the review-save event args type.
                this.cduSaveRevueCompleted(this, new wsCDUSaveRevueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking lookup of country phone codes, sent as a single wrapped request object.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsGetCountriesPhoneCode", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCountriesPhoneCodeOut wsGetCountriesPhoneCode(wsGetCountriesPhoneCodeIn request) {
            // StringTable entry 27728 supplies the operation name used for the metadata lookup.
            object[] results = this.Invoke(StringTable.GetString(27728), new object[] {
                        request});
            // Index 0 is the lookup output object.
            return (wsGetCountriesPhoneCodeOut)(results[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void wsGetCountriesPhoneCodeAsync(wsGetCountriesPhoneCodeIn request) {
            this.wsGetCountriesPhoneCodeAsync(request, null);
        }
        
        public void wsGetCountriesPhoneCodeAsync(wsGetCountriesPhoneCodeIn request, object userState) {
            // The callback field is filled on first use only.
            if ((this.getCountriesPhoneCodeCallback == null)) {
                this.getCountriesPhoneCodeCallback = new System.Threading.SendOrPostCallback(this.OnGetCountriesPhoneCodeCompleted);
            }
            // Entry 27816 supplies the async operation name.
            this.InvokeAsync(StringTable.GetString(27816), new object[] {
                        request}, this.getCountriesPhoneCodeCallback, userState);
        }
        
        private void OnGetCountriesPhoneCodeCompleted(object arg) {
            // Guards against raising an event with no subscribers.
            if ((this.getCountriesPhoneCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the phone-code results and status on unchanged.
                this.getCountriesPhoneCodeCompleted(this, new wsGetCountriesPhoneCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking profile-picture delete; a SOAP fault surfaces as an exception thrown from this
        /// call.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsCDUDeleteProfilPicture", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCDUDeleteProfilPictureOut wsCDUDeleteProfilPicture(wsCDUDeleteProfilPictureIn request) {
            // The name comes from entry 27776 and has to resolve to a method on this class, or
            // Invoke cannot find the SOAP metadata.
            object[] results = this.Invoke(StringTable.GetString(27776), new object[] {
                        request});
            // Returns the delete outcome from index 0.
            return (wsCDUDeleteProfilPictureOut)(results[0]);
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void wsCDUDeleteProfilPictureAsync(wsCDUDeleteProfilPictureIn request) {
            this.wsCDUDeleteProfilPictureAsync(request, null);
        }
        
        public void wsCDUDeleteProfilPictureAsync(wsCDUDeleteProfilPictureIn request, object userState) {
            // The cached delegate targets the delete-picture completion handler.
            if ((this.cduDeleteProfilePictureCallback == null)) {
                this.cduDeleteProfilePictureCallback = new System.Threading.SendOrPostCallback(this.OnCDUDeleteProfilPictureCompleted);
            }
            // Async name is read from entry 27807.
            this.InvokeAsync(StringTable.GetString(27807), new object[] {
                        request}, this.cduDeleteProfilePictureCallback, userState);
        }
        
        private void OnCDUDeleteProfilPictureCompleted(object arg) {
            // Nothing is raised unless a handler is attached.
            if ((this.cduDeleteProfilePictureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the delete-picture event args from the four base-class fields.
                this.cduDeleteProfilePictureCompleted(this, new wsCDUDeleteProfilPictureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking profile-picture save. Whatever the request object holds is serialized into the
        /// wrapped request element.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsCDUSaveProfilePicture", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCDUSaveProfilePictureOut wsCDUSaveProfilePicture(wsCDUSaveProfilePictureIn request) {
            // Operation name from entry 27894.
            object[] results = this.Invoke(StringTable.GetString(27894), new object[] {
                        request});
            // First result is the save outcome.
            return (wsCDUSaveProfilePictureOut)(results[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void wsCDUSaveProfilePictureAsync(wsCDUSaveProfilePictureIn request) {
            this.wsCDUSaveProfilePictureAsync(request, null);
        }
        
        public void wsCDUSaveProfilePictureAsync(wsCDUSaveProfilePictureIn request, object userState) {
            // Reuses one delegate for every async save-picture call on this proxy.
            if ((this.cduSaveProfilePictureCallback == null)) {
                this.cduSaveProfilePictureCallback = new System.Threading.SendOrPostCallback(this.OnCDUSaveProfilePictureCompleted);
            }
            // Async name is read from entry 27854.
            this.InvokeAsync(StringTable.GetString(27854), new object[] {
                        request}, this.cduSaveProfilePictureCallback, userState);
        }
        
        private void OnCDUSaveProfilePictureCompleted(object arg) {
            // Drops the outcome when there are no subscribers.
            if ((this.cduSaveProfilePictureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go into the save-picture event args
                // unchanged.
                this.cduSaveProfilePictureCompleted(this, new wsCDUSaveProfilePictureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking search over professional data; the calling thread waits for the search reply.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsCDUProfessionalDataSearch", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsCDUProfessionalDataSearchOut wsCDUProfessionalDataSearch(wsCDUProfessionalDataSearchIn request) {
            // Entry 27942 supplies the name that Invoke matches against this class's methods.
            object[] results = this.Invoke(StringTable.GetString(27942), new object[] {
                        request});
            // Search output is the single wrapped return value.
            return (wsCDUProfessionalDataSearchOut)(results[0]);
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void wsCDUProfessionalDataSearchAsync(wsCDUProfessionalDataSearchIn request) {
            this.wsCDUProfessionalDataSearchAsync(request, null);
        }
        
        public void wsCDUProfessionalDataSearchAsync(wsCDUProfessionalDataSearchIn request, object userState) {
            // Creates the search callback on first use.
            if ((this.cduProfessionalDataSearchCallback == null)) {
                this.cduProfessionalDataSearchCallback = new System.Threading.SendOrPostCallback(this.OnCDUProfessionalDataSearchCompleted);
            }
            // Async name is read from entry 27906.
            this.InvokeAsync(StringTable.GetString(27906), new object[] {
                        request}, this.cduProfessionalDataSearchCallback, userState);
        }
        
        private void OnCDUProfessionalDataSearchCompleted(object arg) {
            // Raises the search completed event only when someone listens.
            if ((this.cduProfessionalDataSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the base-class completion fields into the search event args.
                this.cduProfessionalDataSearchCompleted(this, new wsCDUProfessionalDataSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking read of consent data, sent and answered as one wrapped object each way.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsGetGDPRConsentData", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetGDPRConsentDataOut wsGetGDPRConsentData(wsGetGDPRConsentDataIn request) {
            // Operation name from entry 27934.
            object[] results = this.Invoke(StringTable.GetString(27934), new object[] {
                        request});
            // Consent data output sits at index 0.
            return (wsGetGDPRConsentDataOut)(results[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void wsGetGDPRConsentDataAsync(wsGetGDPRConsentDataIn request) {
            this.wsGetGDPRConsentDataAsync(request, null);
        }
        
        public void wsGetGDPRConsentDataAsync(wsGetGDPRConsentDataIn request, object userState) {
            // Caches the delegate for the consent-read completion.
            if ((this.getGdprConsentDataCallback == null)) {
                this.getGdprConsentDataCallback = new System.Threading.SendOrPostCallback(this.OnGetGDPRConsentDataCompleted);
            }
            // Async name is read from entry 28017.
            this.InvokeAsync(StringTable.GetString(28017), new object[] {
                        request}, this.getGdprConsentDataCallback, userState);
        }
        
        private void OnGetGDPRConsentDataCompleted(object arg) {
            // No subscriber means no notification, even on failure.
            if ((this.getGdprConsentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results and status in the consent-read event args.
                this.getGdprConsentDataCompleted(this, new wsGetGDPRConsentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking write of consent data; it throws on a SOAP fault instead of returning.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsSetGDPRConsentData", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSetGDPRConsentDataOut wsSetGDPRConsentData(wsSetGDPRConsentDataIn request) {
            // Name from entry 27972 selects this method's SOAP action inside Invoke.
            object[] results = this.Invoke(StringTable.GetString(27972), new object[] {
                        request});
            // Returns the write outcome from index 0.
            return (wsSetGDPRConsentDataOut)(results[0]);
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void wsSetGDPRConsentDataAsync(wsSetGDPRConsentDataIn request) {
            this.wsSetGDPRConsentDataAsync(request, null);
        }
        
        public void wsSetGDPRConsentDataAsync(wsSetGDPRConsentDataIn request, object userState) {
            // Delegate is created once per proxy and reused by every later async write.
            if ((this.setGdprConsentDataCallback == null)) {
                this.setGdprConsentDataCallback = new System.Threading.SendOrPostCallback(this.OnSetGDPRConsentDataCompleted);
            }
            // Async name is read from entry 27999.
            this.InvokeAsync(StringTable.GetString(27999), new object[] {
                        request}, this.setGdprConsentDataCallback, userState);
        }
        
        private void OnSetGDPRConsentDataCompleted(object arg) {
            // Skips raising when the event has no handlers.
            if ((this.setGdprConsentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four fields to the consent-write event args.
                this.setGdprConsentDataCompleted(this, new wsSetGDPRConsentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that creates a loan record and waits for the server's reply object.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsPLCreateLoanRecord", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPLCreateLoanRecordOut wsPLCreateLoanRecord(wsPLCreateLoanRecordIn request) {
            // Operation name from entry 28082.
            object[] results = this.Invoke(StringTable.GetString(28082), new object[] {
                        request});
            // First result is the create output.
            return (wsPLCreateLoanRecordOut)(results[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void wsPLCreateLoanRecordAsync(wsPLCreateLoanRecordIn request) {
            this.wsPLCreateLoanRecordAsync(request, null);
        }
        
        public void wsPLCreateLoanRecordAsync(wsPLCreateLoanRecordIn request, object userState) {
            // Lazily builds the create-record callback.
            if ((this.plCreateLoanRecordCallback == null)) {
                this.plCreateLoanRecordCallback = new System.Threading.SendOrPostCallback(this.OnPLCreateLoanRecordCompleted);
            }
            // Async name is read from entry 28037.
            this.InvokeAsync(StringTable.GetString(28037), new object[] {
                        request}, this.plCreateLoanRecordCallback, userState);
        }
        
        private void OnPLCreateLoanRecordCompleted(object arg) {
            // Outcome is discarded when nothing is subscribed.
            if ((this.plCreateLoanRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results and status into the create-record event args.
                this.plCreateLoanRecordCompleted(this, new wsPLCreateLoanRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of a loan record.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsPLGetLoanRecord", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPLGetLoanRecordOut wsPLGetLoanRecord(wsPLGetLoanRecordIn request) {
            // Name from entry 28056 drives the metadata lookup in Invoke.
            object[] results = this.Invoke(StringTable.GetString(28056), new object[] {
                        request});
            // Index 0 is the fetched record output.
            return (wsPLGetLoanRecordOut)(results[0]);
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void wsPLGetLoanRecordAsync(wsPLGetLoanRecordIn request) {
            this.wsPLGetLoanRecordAsync(request, null);
        }
        
        public void wsPLGetLoanRecordAsync(wsPLGetLoanRecordIn request, object userState) {
            // Delegate is created on first use and then reused.
            if ((this.plGetLoanRecordCallback == null)) {
                this.plGetLoanRecordCallback = new System.Threading.SendOrPostCallback(this.OnPLGetLoanRecordCompleted);
            }
            // Async name is read from entry 28142.
            this.InvokeAsync(StringTable.GetString(28142), new object[] {
                        request}, this.plGetLoanRecordCallback, userState);
        }
        
        private void OnPLGetLoanRecordCompleted(object arg) {
            // Raises only when a handler is present.
            if ((this.plGetLoanRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the record results on unchanged, with this proxy as sender.
                this.plGetLoanRecordCompleted(this, new wsPLGetLoanRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of a loan signature.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsPLGetLoanSignature", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPLGetLoanSignatureOut wsPLGetLoanSignature(wsPLGetLoanSignatureIn request) {
            // Operation name from entry 28156.
            object[] results = this.Invoke(StringTable.GetString(28156), new object[] {
                        request});
            // Returns the signature output from index 0.
            return (wsPLGetLoanSignatureOut)(results[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void wsPLGetLoanSignatureAsync(wsPLGetLoanSignatureIn request) {
            this.wsPLGetLoanSignatureAsync(request, null);
        }
        
        public void wsPLGetLoanSignatureAsync(wsPLGetLoanSignatureIn request, object userState) {
            // Caches the signature callback in its own field.
            if ((this.plGetLoanSignatureCallback == null)) {
                this.plGetLoanSignatureCallback = new System.Threading.SendOrPostCallback(this.OnPLGetLoanSignatureCompleted);
            }
            // Async name is read from entry 28119.
            this.InvokeAsync(StringTable.GetString(28119), new object[] {
                        request}, this.plGetLoanSignatureCallback, userState);
        }
        
        private void OnPLGetLoanSignatureCompleted(object arg) {
            // Drops the outcome when no one listens.
            if ((this.plGetLoanSignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base-class fields in the signature event args.
                this.plGetLoanSignatureCompleted(this, new wsPLGetLoanSignatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking loan simulation call; the thread waits for the computed result from the server.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsPLGetLoanSimulation", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPLGetLoanSimulationOut wsPLGetLoanSimulation(wsPLGetLoanSimulationIn request) {
            // Name from entry 27178.
            object[] results = this.Invoke(StringTable.GetString(27178), new object[] {
                        request});
            // Simulation output is the single return value.
            return (wsPLGetLoanSimulationOut)(results[0]);
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void wsPLGetLoanSimulationAsync(wsPLGetLoanSimulationIn request) {
            this.wsPLGetLoanSimulationAsync(request, null);
        }
        
        public void wsPLGetLoanSimulationAsync(wsPLGetLoanSimulationIn request, object userState) {
            // Creates the simulation callback once.
            if ((this.plGetLoanSimulationCallback == null)) {
                this.plGetLoanSimulationCallback = new System.Threading.SendOrPostCallback(this.OnPLGetLoanSimulationCompleted);
            }
            // Async name is read from entry 27196.
            this.InvokeAsync(StringTable.GetString(27196), new object[] {
                        request}, this.plGetLoanSimulationCallback, userState);
        }
        
        private void OnPLGetLoanSimulationCompleted(object arg) {
            // No subscriber means the simulation result is lost.
            if ((this.plGetLoanSimulationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies all four fields into the simulation event args.
                this.plGetLoanSimulationCompleted(this, new wsPLGetLoanSimulationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of simulation data, in the same shape as the operations above.
        /// </summary>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.example/wsPLGetLoanSimulationData", RequestNamespace="http://app.example/", ResponseNamespace="http://app.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsPLGetLoanSimulationDataOut wsPLGetLoanSimulationData(wsPLGetLoanSimulationDataIn request) {
            // Blocking path takes its name from entry 27158.
            object[] results = this.Invoke(StringTable.GetString(27158), new object[] {
                        request});
            // Index 0 holds the simulation data output.
            return (wsPLGetLoanSimulationDataOut)(results[0]);
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void wsPLGetLoanSimulationDataAsync(wsPLGetLoanSimulationDataIn request) {
            this.wsPLGetLoanSimulationDataAsync(request, null);
        }
        
        public void wsPLGetLoanSimulationDataAsync(wsPLGetLoanSimulationDataIn request, object userState) {
            // Lazily creates the simulation-data callback.
            if ((this.plGetLoanSimulationDataCallback == null)) {
                this.plGetLoanSimulationDataCallback = new System.Threading.SendOrPostCallback(this.OnPLGetLoanSimulationDataCompleted);
            }
            // This async call passes its name as a literal that equals the method declared above,
            // so the base class finds that method's SOAP attribute directly by that name.
            this.InvokeAsync("wsPLGetLoanSimulationData", new object[] {
                        request}, this.plGetLoanSimulationDataCallback, userState);
        }
        
        private void OnPLGetLoanSimulationDataCompleted(object arg) {
            // Raises the event only when a handler is attached.
            if ((this.plGetLoanSimulationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState to the simulation-data event
                // args.
                this.plGetLoanSimulationDataCompleted(this, new wsPLGetLoanSimulationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
