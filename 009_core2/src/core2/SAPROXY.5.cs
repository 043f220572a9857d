/*
 * Exposes remote SOAP operations as methods on a client proxy, each in a blocking form and an
 * event-based asynchronous form. The blocking method passes its one request object to the base
 * class Invoke, which serializes it as a document/literal wrapped message, sends it, and returns
 * the decoded reply as an object array whose first element is cast to the typed output. Both
 * asynchronous overloads of an operation end in one method that builds a per-operation
 * SendOrPostCallback field on first use and hands it to InvokeAsync. When the exchange ends, the
 * base class calls the matching private completion handler, which copies the generic outcome into
 * typed event args and raises that operation's completed event if it has a subscriber. Operations
 * share only base class state such as the endpoint, and no call order between them is required.
 */
namespace core2 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Threading;
    
    
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when the signed-document exchange finishes. With no subscriber on the event, the
        /// outcome is dropped, any error included. The argument is the InvokeCompletedEventArgs
        /// that the base class builds for callbacks wired through InvokeAsync, so the cast holds
        /// for that path. Its results, error, cancel flag and user state are copied into typed args
        /// so handlers can read the reply without casting.
        /// </summary>
        private void OnWsOOBSetSignedDocumentCompleted(object arg) {
			if ((this.oobSetSignedDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.oobSetSignedDocumentCompleted(this, new wsOOBSetSignedDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// The action string and namespaces here set the SOAP header and element names on the wire.
        /// With Literal use and Wrapped style, the request sits inside an element named after the
        /// method, and each parameter becomes a child element named after the parameter, since no
        /// XML attribute renames it. Renaming the method, the parameter or these strings changes
        /// the message the server receives.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOOBStartApplication", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsOOBStartApplicationOut wsOOBStartApplication(wsOOBStartApplicationIn request) {
            // Invoke blocks the calling thread until the reply is read or the call fails; a SOAP
            // fault reaches the caller as an exception, not as a return value.
            object[] results = this.Invoke("wsOOBStartApplication", new object[] {
                        request});
            // The operation has a single return value, so element zero of the results array is the
            // typed output.
            return ((wsOOBStartApplicationOut)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the completed event cannot tell this call apart from other
        /// null-state calls by its state.
        /// </summary>
        public void wsOOBStartApplicationAsync(wsOOBStartApplicationIn request) {
            this.wsOOBStartApplicationAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives only through the start-application completed event.
        /// </summary>
        public void wsOOBStartApplicationAsync(wsOOBStartApplicationIn request, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so every
            // later call on this proxy instance reuses the same one.
            if ((this.oobStartApplicationCallback == null)) {
                this.oobStartApplicationCallback = new System.Threading.SendOrPostCallback(this.OnWsOOBStartApplicationCompleted);
            }
            // userState travels with the call and comes back unchanged as UserState on the
            // completed args, letting a caller match completions to the calls that caused them.
            this.InvokeAsync("wsOOBStartApplication", new object[] {
                        request}, this.oobStartApplicationCallback, userState);
        }
        
        /// <summary>
        /// The base class posts this callback to the synchronization context captured when the call
        /// started, so on a UI thread the handler runs on that thread. If the event has no
        /// subscriber, the result is discarded.
        /// </summary>
        private void OnWsOOBStartApplicationCompleted(object arg) {
			if ((this.oobStartApplicationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.oobStartApplicationCompleted(this, new wsOOBStartApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Uses the same namespace and wrapped literal binding as the other operations; only the
        /// action string and method name tell this operation apart on the wire.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOOBGetPostOnBoardingSurvey", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsOOBGetPostOnBoardingSurveyOut wsOOBGetPostOnBoardingSurvey(wsOOBGetPostOnBoardingSurveyIn request) {
            // Waits for the survey reply to be deserialized; transport errors and faults propagate
            // from here.
            object[] results = this.Invoke("wsOOBGetPostOnBoardingSurvey", new object[] {
                        request});
            // The cast assumes the deserializer produced the declared output type for the single
            // return value.
            return ((wsOOBGetPostOnBoardingSurveyOut)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with no user state.
        /// </summary>
        public void wsOOBGetPostOnBoardingSurveyAsync(wsOOBGetPostOnBoardingSurveyIn request) {
            this.wsOOBGetPostOnBoardingSurveyAsync(request, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the reply is never returned here, only delivered
        /// through the completed event.
        /// </summary>
        public void wsOOBGetPostOnBoardingSurveyAsync(wsOOBGetPostOnBoardingSurveyIn request, object userState) {
            // Created lazily and then stored, so one delegate instance per proxy serves every
            // asynchronous survey fetch.
            if ((this.oobGetPostOnBoardingSurveyCallback == null)) {
                this.oobGetPostOnBoardingSurveyCallback = new System.Threading.SendOrPostCallback(this.OnWsOOBGetPostOnBoardingSurveyCompleted);
            }
            this.InvokeAsync("wsOOBGetPostOnBoardingSurvey", new object[] {
                        request}, this.oobGetPostOnBoardingSurveyCallback, userState);
        }
        
        /// <summary>
        /// The handler receives this proxy as sender; Cancelled is true when the call was stopped
        /// through the base class CancelAsync with the same user state.
        /// </summary>
        private void OnWsOOBGetPostOnBoardingSurveyCompleted(object arg) {
			if ((this.oobGetPostOnBoardingSurveyCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.oobGetPostOnBoardingSurveyCompleted(this, new wsOOBGetPostOnBoardingSurveyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Action string and method name must stay in step with the server contract, because Invoke
        /// finds this attribute through the method name passed to it.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOOBSetPostOnBoardingSurvey", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsOOBSetPostOnBoardingSurveyOut wsOOBSetPostOnBoardingSurvey(wsOOBSetPostOnBoardingSurveyIn request) {
            // The string passed to Invoke must equal this method's name; the base class uses it to
            // find the reflected method and its SOAP attribute.
            object[] results = this.Invoke("wsOOBSetPostOnBoardingSurvey", new object[] {
                        request});
            // Returns the reply object taken from the first and only result slot.
            return ((wsOOBSetPostOnBoardingSurveyOut)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload; the completion will carry a null UserState.
        /// </summary>
        public void wsOOBSetPostOnBoardingSurveyAsync(wsOOBSetPostOnBoardingSurveyIn request) {
            this.wsOOBSetPostOnBoardingSurveyAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking start of the survey submission; its outcome is raised through the
        /// set-survey completed event.
        /// </summary>
        public void wsOOBSetPostOnBoardingSurveyAsync(wsOOBSetPostOnBoardingSurveyIn request, object userState) {
            // Built once per proxy instance on the first asynchronous submission and reused after
            // that.
            if ((this.oobSetPostOnBoardingSurveyCallback == null)) {
                this.oobSetPostOnBoardingSurveyCallback = new System.Threading.SendOrPostCallback(this.OnWsOOBSetPostOnBoardingSurveyCompleted);
            }
            this.InvokeAsync("wsOOBSetPostOnBoardingSurvey", new object[] {
                        request}, this.oobSetPostOnBoardingSurveyCallback, userState);
        }
        
        /// <summary>
        /// Copies Error into the typed args instead of throwing, so a failed submission is reported
        /// to subscribers as data on the event.
        /// </summary>
        private void OnWsOOBSetPostOnBoardingSurveyCompleted(object arg) {
			if ((this.oobSetPostOnBoardingSurveyCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.oobSetPostOnBoardingSurveyCompleted(this, new wsOOBSetPostOnBoardingSurveyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Same binding pattern as the survey operations, with its own action string.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOOBGetUploadDocument", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsOOBGetUploadDocumentOut wsOOBGetUploadDocument(wsOOBGetUploadDocumentIn request) {
            // Blocks until the upload-document reply arrives or an exception ends the call.
            object[] results = this.Invoke("wsOOBGetUploadDocument", new object[] {
                        request});
            // Element zero holds the deserialized reply for this single-return operation.
            return ((wsOOBGetUploadDocumentOut)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null state object.
        /// </summary>
        public void wsOOBGetUploadDocumentAsync(wsOOBGetUploadDocumentIn request) {
            this.wsOOBGetUploadDocumentAsync(request, null);
        }
        
        /// <summary>
        /// Returns before any network work completes; the result surfaces only through the
        /// completed event.
        /// </summary>
        public void wsOOBGetUploadDocumentAsync(wsOOBGetUploadDocumentIn request, object userState) {
            // The completion delegate is allocated only on the first asynchronous call and shared
            // by all later ones.
            if ((this.oobGetUploadDocumentCallback == null)) {
                this.oobGetUploadDocumentCallback = new System.Threading.SendOrPostCallback(this.OnWsOOBGetUploadDocumentCompleted);
            }
            this.InvokeAsync("wsOOBGetUploadDocument", new object[] {
                        request}, this.oobGetUploadDocumentCallback, userState);
        }
        
        /// <summary>
        /// Without a subscriber the reply, any error and the cancel flag are all discarded; with
        /// one, they are wrapped in typed args carrying this proxy as sender.
        /// </summary>
        private void OnWsOOBGetUploadDocumentCompleted(object arg) {
			if ((this.oobGetUploadDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.oobGetUploadDocumentCompleted(this, new wsOOBGetUploadDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// The action string and wrapped element names set here define the request the server
        /// receives for the document upload.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsOOBSetUploadDocument", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsOOBSetUploadDocumentOut wsOOBSetUploadDocument(wsOOBSetUploadDocumentIn request) {
            // Sends the request object as the single wrapped parameter and waits for the response.
            object[] results = this.Invoke("wsOOBSetUploadDocument", new object[] {
                        request});
            // Returns the first result as the typed upload reply.
            return ((wsOOBSetUploadDocumentOut)(results[0]));
        }
        
        public void wsOOBSetUploadDocumentAsync(wsOOBSetUploadDocumentIn request) {
            this.wsOOBSetUploadDocumentAsync(request, null);
        }
        
        /// <summary>
        /// Event-based asynchronous start; no value is returned here.
        /// </summary>
        public void wsOOBSetUploadDocumentAsync(wsOOBSetUploadDocumentIn request, object userState) {
            // Lazily sets up the callback field so repeated uploads reuse one delegate.
            if ((this.oobSetUploadDocumentCallback == null)) {
                this.oobSetUploadDocumentCallback = new System.Threading.SendOrPostCallback(this.OnWsOOBSetUploadDocumentCompleted);
            }
            this.InvokeAsync("wsOOBSetUploadDocument", new object[] {
                        request}, this.oobSetUploadDocumentCallback, userState);
        }
        
        /// <summary>
        /// Completion path for the upload; the base class supplies the generic args that this
        /// handler converts to the typed form.
        /// </summary>
        private void OnWsOOBSetUploadDocumentCompleted(object arg) {
			if ((this.oobSetUploadDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.oobSetUploadDocumentCompleted(this, new wsOOBSetUploadDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Binding for this operation; its action string is the only part that differs from its
        /// neighbours.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsSetCgoAcceptance", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSetCgoAcceptanceOut wsSetCgoAcceptance(wsSetCgoAcceptanceIn request) {
            // Synchronous round trip; the thread stays blocked for the whole HTTP exchange.
            object[] results = this.Invoke("wsSetCgoAcceptance", new object[] {
                        request});
            // Single return value, read from slot zero.
            return ((wsSetCgoAcceptanceOut)(results[0]));
        }
        
        public void wsSetCgoAcceptanceAsync(wsSetCgoAcceptanceIn request) {
            this.wsSetCgoAcceptanceAsync(request, null);
        }
        
        /// <summary>
        /// The supplied userState comes back unchanged on the completed args.
        /// </summary>
        public void wsSetCgoAcceptanceAsync(wsSetCgoAcceptanceIn request, object userState) {
            // The callback is created the first time this operation runs asynchronously and reused
            // after that.
            if ((this.setCgoAcceptanceCallback == null)) {
                this.setCgoAcceptanceCallback = new System.Threading.SendOrPostCallback(this.OnWsSetCgoAcceptanceCompleted);
            }
            this.InvokeAsync("wsSetCgoAcceptance", new object[] {
                        request}, this.setCgoAcceptanceCallback, userState);
        }
        
        /// <summary>
        /// Raises the acceptance completed event only when a handler is attached.
        /// </summary>
        private void OnWsSetCgoAcceptanceCompleted(object arg) {
			if ((this.setCgoAcceptanceCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setCgoAcceptanceCompleted(this, new wsSetCgoAcceptanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Binding for wsGetFAQ: action, wrapper namespaces and wrapped literal style.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsGetFAQ", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetFAQOut wsGetFAQ(wsGetFAQIn request) {
            // Blocking call that returns only after the reply has been deserialized or an
            // exception has been thrown.
            object[] results = this.Invoke("wsGetFAQ", new object[] {
                        request});
            // Casts the lone result to the declared reply type.
            return ((wsGetFAQOut)(results[0]));
        }
        
        public void wsGetFAQAsync(wsGetFAQIn request) {
            this.wsGetFAQAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking start; the reply is delivered through the FAQ completed event.
        /// </summary>
        public void wsGetFAQAsync(wsGetFAQIn request, object userState) {
            // Builds the delegate once per proxy so later calls skip the allocation.
            if ((this.getFaqCallback == null)) {
                this.getFaqCallback = new System.Threading.SendOrPostCallback(this.OnWsGetFAQCompleted);
            }
            this.InvokeAsync("wsGetFAQ", new object[] {
                        request}, this.getFaqCallback, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into typed args and notifies any subscriber.
        /// </summary>
        private void OnWsGetFAQCompleted(object arg) {
			if ((this.getFaqCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getFaqCompleted(this, new wsGetFAQCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Binding for wsSignDocWithDorteLio; the action string here must match the name the server
        /// exposes.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsSignDocWithDorteLio", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSignDocWithDorteLioOut wsSignDocWithDorteLio(wsSignDocWithDorteLioIn request) {
            // Waits for the signing reply; faults and network errors propagate to the caller.
            object[] results = this.Invoke("wsSignDocWithDorteLio", new object[] {
                        request});
            // The reply object is the only entry in the returned array.
            return ((wsSignDocWithDorteLioOut)(results[0]));
        }
        
        public void wsSignDocWithDorteLioAsync(wsSignDocWithDorteLioIn request) {
            this.wsSignDocWithDorteLioAsync(request, null);
        }
        
        /// <summary>
        /// Returns at once and reports later through the completed event; pass a distinct userState
        /// per call to tell overlapping calls apart.
        /// </summary>
        public void wsSignDocWithDorteLioAsync(wsSignDocWithDorteLioIn request, object userState) {
            // First asynchronous use creates the delegate, which is reused by all later calls.
            if ((this.signDocWithDorteLioCallback == null)) {
                this.signDocWithDorteLioCallback = new System.Threading.SendOrPostCallback(this.OnWsSignDocWithDorteLioCompleted);
            }
            this.InvokeAsync("wsSignDocWithDorteLio", new object[] {
                        request}, this.signDocWithDorteLioCallback, userState);
        }
        
        /// <summary>
        /// Delivers the outcome of the signing call to subscribers, or drops it when there are
        /// none.
        /// </summary>
        private void OnWsSignDocWithDorteLioCompleted(object arg) {
			if ((this.signDocWithDorteLioCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.signDocWithDorteLioCompleted(this, new wsSignDocWithDorteLioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Binding for wsGetCurrentAccountsByBank, using the shared namespace and wrapped literal
        /// style.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsGetCurrentAccountsByBank", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCurrentAccountsByBankOut wsGetCurrentAccountsByBank(wsGetCurrentAccountsByBankIn request) {
            // Blocks until the account list reply is read.
            object[] results = this.Invoke("wsGetCurrentAccountsByBank", new object[] {
                        request});
            // Returns the typed reply from the first result slot.
            return ((wsGetCurrentAccountsByBankOut)(results[0]));
        }
        
        public void wsGetCurrentAccountsByBankAsync(wsGetCurrentAccountsByBankIn request) {
            this.wsGetCurrentAccountsByBankAsync(request, null);
        }
        
        /// <summary>
        /// The asynchronous form; results come only through the completed event.
        /// </summary>
        public void wsGetCurrentAccountsByBankAsync(wsGetCurrentAccountsByBankIn request, object userState) {
            // The callback is built lazily and kept for reuse on this proxy.
            if ((this.getCurrentAccountsByBankCallback == null)) {
                this.getCurrentAccountsByBankCallback = new System.Threading.SendOrPostCallback(this.OnWsGetCurrentAccountsByBankCompleted);
            }
            this.InvokeAsync("wsGetCurrentAccountsByBank", new object[] {
                        request}, this.getCurrentAccountsByBankCallback, userState);
        }
        
        /// <summary>
        /// Typed args hold this call's results, error, cancel flag and state.
        /// </summary>
        private void OnWsGetCurrentAccountsByBankCompleted(object arg) {
			if ((this.getCurrentAccountsByBankCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getCurrentAccountsByBankCompleted(this, new wsGetCurrentAccountsByBankCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Binding for wsDemandCreditorChange; the action string decides the operation the server
        /// runs.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsDemandCreditorChange", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsDemandCreditorChangeOut wsDemandCreditorChange(wsDemandCreditorChangeIn request) {
            // Synchronous call: the request goes out wrapped in an element named after this
            // method, and the thread waits for the reply.
            object[] results = this.Invoke("wsDemandCreditorChange", new object[] {
                        request});
            // Single return value taken from slot zero.
            return ((wsDemandCreditorChangeOut)(results[0]));
        }
        
        public void wsDemandCreditorChangeAsync(wsDemandCreditorChangeIn request) {
            this.wsDemandCreditorChangeAsync(request, null);
        }
        
        /// <summary>
        /// Starts the call and returns; the completed event carries the outcome.
        /// </summary>
        public void wsDemandCreditorChangeAsync(wsDemandCreditorChangeIn request, object userState) {
            // Delegate created on first asynchronous use, then shared.
            if ((this.demandCreditorChangeCallback == null)) {
                this.demandCreditorChangeCallback = new System.Threading.SendOrPostCallback(this.OnWsDemandCreditorChangeCompleted);
            }
            this.InvokeAsync("wsDemandCreditorChange", new object[] {
                        request}, this.demandCreditorChangeCallback, userState);
        }
        
        /// <summary>
        /// Raises the creditor-change completed event if it has a subscriber.
        /// </summary>
        private void OnWsDemandCreditorChangeCompleted(object arg) {
			if ((this.demandCreditorChangeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.demandCreditorChangeCompleted(this, new wsDemandCreditorChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Binding for wsGetCreditors with the same namespaces as the other operations.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsGetCreditors", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetCreditorsOut wsGetCreditors(wsGetCreditorsIn request) {
            // Blocks until the creditor reply is deserialized or an exception ends the call.
            object[] results = this.Invoke("wsGetCreditors", new object[] {
                        request});
            // The first result is the typed creditor reply.
            return ((wsGetCreditorsOut)(results[0]));
        }
        
        public void wsGetCreditorsAsync(wsGetCreditorsIn request) {
            this.wsGetCreditorsAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking start; the userState passed here reappears on the completed args.
        /// </summary>
        public void wsGetCreditorsAsync(wsGetCreditorsIn request, object userState) {
            if ((this.getCreditorsCallback == null)) {
                this.getCreditorsCallback = new System.Threading.SendOrPostCallback(this.OnWsGetCreditorsCompleted);
            }
            this.InvokeAsync("wsGetCreditors", new object[] {
                        request}, this.getCreditorsCallback, userState);
        }
        
        /// <summary>
        /// Copies the generic completion into typed args for subscribers.
        /// </summary>
        private void OnWsGetCreditorsCompleted(object arg) {
			if ((this.getCreditorsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getCreditorsCompleted(this, new wsGetCreditorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// The action is wsGetPDFRib while the request and reply types are the wsGetRIB pair;
        /// Invoke selects the operation by the method name string, so the type names do not affect
        /// which action is sent.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsGetPDFRib", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetRIBOut wsGetPDFRib(wsGetRIBIn request) {
            // Passes the wsGetPDFRib name, which must match this method's own name for the
            // attribute lookup to succeed.
            object[] results = this.Invoke("wsGetPDFRib", new object[] {
                        request});
            // Casts the single result to the wsGetRIBOut reply type.
            return ((wsGetRIBOut)(results[0]));
        }
        
        public void wsGetPDFRibAsync(wsGetRIBIn request) {
            this.wsGetPDFRibAsync(request, null);
        }
        
        /// <summary>
        /// Asynchronous form; its completion raises the event with wsGetPDFRibCompletedEventArgs,
        /// even though the request type is the wsGetRIB one.
        /// </summary>
        public void wsGetPDFRibAsync(wsGetRIBIn request, object userState) {
            if ((this.getPdfRibCallback == null)) {
                this.getPdfRibCallback = new System.Threading.SendOrPostCallback(this.OnWsGetPDFRibCompleted);
            }
            this.InvokeAsync("wsGetPDFRib", new object[] {
                        request}, this.getPdfRibCallback, userState);
        }
        
        /// <summary>
        /// Notifies subscribers when the PDF exchange ends, or drops the result when none are
        /// attached.
        /// </summary>
        private void OnWsGetPDFRibCompleted(object arg) {
			if ((this.getPdfRibCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getPdfRibCompleted(this, new wsGetPDFRibCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// This parameter is named input rather than request, and in wrapped style that name
        /// becomes the child element in the message, so renaming it changes the request shape.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsGetRibAccounts", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsGetRibAccountsOut wsGetRibAccounts(wsGetRibAccountsIn input) {
            // Blocks on the round trip, sending the input object as the wrapped parameter.
            object[] results = this.Invoke("wsGetRibAccounts", new object[] {
                        input});
            // Returns the first and only result as the typed reply.
            return ((wsGetRibAccountsOut)(results[0]));
        }
        
        public void wsGetRibAccountsAsync(wsGetRibAccountsIn input) {
            this.wsGetRibAccountsAsync(input, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the completed event reports the outcome.
        /// </summary>
        public void wsGetRibAccountsAsync(wsGetRibAccountsIn input, object userState) {
            // Builds the completion delegate on first use so later calls reuse it.
            if ((this.getRibAccountsCallback == null)) {
                this.getRibAccountsCallback = new System.Threading.SendOrPostCallback(this.OnWsGetRibAccountsCompleted);
            }
            this.InvokeAsync("wsGetRibAccounts", new object[] {
                        input}, this.getRibAccountsCallback, userState);
        }
        
        /// <summary>
        /// Raises the accounts completed event with typed args when a handler is attached.
        /// </summary>
        private void OnWsGetRibAccountsCompleted(object arg) {
			if ((this.getRibAccountsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getRibAccountsCompleted(this, new wsGetRibAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
        /// <summary>
        /// Binding for wsSPensionGetDetails; the action string and method name must match for
        /// Invoke to find this attribute.
        /// </summary>
        [SecurityHashExtension()]
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bank.example/wsSPensionGetDetails", RequestNamespace="http://app.bank.example/", ResponseNamespace="http://app.bank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSPensionGetDetailsOut wsSPensionGetDetails(wsSPensionGetDetailsIn request) {
            // Synchronous call that waits for the details reply or throws on failure.
            object[] results = this.Invoke("wsSPensionGetDetails", new object[] {
                        request});
            // The single result slot holds the typed details reply.
            return ((wsSPensionGetDetailsOut)(results[0]));
        }
        
        public void wsSPensionGetDetailsAsync(wsSPensionGetDetailsIn request) {
            this.wsSPensionGetDetailsAsync(request, null);
        }
        
        /// <summary>
        /// Non-blocking start whose result comes back only through the completed event.
        /// </summary>
        public void wsSPensionGetDetailsAsync(wsSPensionGetDetailsIn request, object userState) {
            // Lazily creates the callback field, then reuses it for every later asynchronous call
            // on this proxy.
            if ((this.sPensionGetDetailsCallback == null)) {
                this.sPensionGetDetailsCallback = new System.Threading.SendOrPostCallback(this.OnWsSPensionGetDetailsCompleted);
            }
            this.InvokeAsync("wsSPensionGetDetails", new object[] {
                        request}, this.sPensionGetDetailsCallback, userState);
        }
        
        /// <summary>
        /// The last completion handler works like the others: it wraps results, error, cancel flag
        /// and state in typed args and does nothing without a subscriber.
        /// </summary>
        private void OnWsSPensionGetDetailsCompleted(object arg) {
			if ((this.sPensionGetDetailsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.sPensionGetDetailsCompleted(this, new wsSPensionGetDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}		
		}
    }
}
