/*
 * Exposes a group of personal-finance SOAP operations on one remote service, each as a blocking
 * call and as an event-based asynchronous call on a partial proxy class. Each synchronous method
 * passes its single request object to the base class Invoke. Invoke builds a document-literal
 * wrapped message from the method's attributes, and the method casts the first element of the
 * returned array to the matching Out type. Each pair of asynchronous overloads ends in one method
 * that creates a SendOrPostCallback the first time, caches it in a field, and calls InvokeAsync
 * with the same operation name. When the call finishes, that callback turns the framework's
 * InvokeCompletedEventArgs into an operation-specific args object and raises the matching
 * completion delegate, if one is set. The operation name strings link each asynchronous path to
 * its synchronous method, so the two must stay in step.
 */
namespace core2 {
    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {        
        /// <summary>
        /// Convenience overload for callers that do not need to tell concurrent calls apart; it
        /// forwards a null user state.
        /// </summary>
        public void wsPFMGetIncomesAndExpensesCategoriesAsync(wsPFMGetIncomesAndExpensesCategoriesIn request) {
            this.wsPFMGetIncomesAndExpensesCategoriesAsync(request, null);
        }
        
        /// <summary>
        /// Starts the categories request without blocking the caller. The outcome does not come
        /// back as a return value; it arrives later through
        /// OnIncomesAndExpensesCategoriesCompleted. userState is passed along untouched and
        /// returned in the completion args, and HttpWebClientProtocol.CancelAsync takes the same
        /// object to pick which pending call to cancel.
        /// </summary>
        public void wsPFMGetIncomesAndExpensesCategoriesAsync(wsPFMGetIncomesAndExpensesCategoriesIn request, object userState) {
            // The delegate is built on the first call and reused after that, so repeated requests
            // do not each allocate a new callback.
            if ((this.getIncomesAndExpensesCategoriesCallback == null)) {
                this.getIncomesAndExpensesCategoriesCallback = new System.Threading.SendOrPostCallback(this.OnIncomesAndExpensesCategoriesCompleted);
            }
            // The base class uses this name string to find the proxy method that carries this
            // operation's SOAP attributes, so it must match that method's name exactly. The
            // request goes in a one-element array because the wire message has exactly one
            // parameter. The callback is posted through the AsyncOperation the base class creates,
            // which uses the SynchronizationContext current at the time of this call.
            this.InvokeAsync("wsPFMGetIncomesAndExpensesCategories", new object[] {
                        request}, this.getIncomesAndExpensesCategoriesCallback, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled. All
        /// three outcomes reach subscribers through the same args object, not as thrown exceptions.
        /// </summary>
        private void OnIncomesAndExpensesCategoriesCompleted(object arg) {
            // With no handler attached, the result is dropped without notice, including any error.
            if ((this.incomesAndExpensesCategoriesCompleted != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs, so the cast
                // holds. Results carries the deserialised response array that the typed args are
                // built from.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied straight across. The proxy itself is
                // the sender, so a handler shared between several proxy instances can tell which
                // one finished.
                this.incomesAndExpensesCategoriesCompleted(this, new wsPFMGetIncomesAndExpensesCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Preserve stops the Xamarin linker from stripping this method, because the base class
        /// reads its metadata by reflection, also for the asynchronous path, which never calls it
        /// directly. SoapDocumentMethod supplies the SOAPAction value and declares a literal body
        /// wrapped in an element named after the method, in the given namespace. Changing the
        /// namespaces or the style changes the XML the server receives.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMGetIncomesAndExpensesTransactions", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMGetIncomesAndExpensesTransactionsOut wsPFMGetIncomesAndExpensesTransactions(wsPFMGetIncomesAndExpensesTransactionsIn request) {
            // Blocks the calling thread until the reply arrives or the request fails. SOAP faults
            // and transport errors come out of this call as exceptions, not as a return value.
            object[] results = this.Invoke("wsPFMGetIncomesAndExpensesTransactions", new object[] {
                        request});
            // Invoke returns the response's values in order, and a wrapped response with only a
            // return value puts the typed result at index zero.
            return ((wsPFMGetIncomesAndExpensesTransactionsOut)(results[0]));
        }

        /// <summary>
        /// Same as the two-argument overload with a null user state, so handlers cannot tell
        /// simultaneous transaction requests apart by UserState.
        /// </summary>
        public void wsPFMGetIncomesAndExpensesTransactionsAsync(wsPFMGetIncomesAndExpensesTransactionsIn request) {
            this.wsPFMGetIncomesAndExpensesTransactionsAsync(request, null);
        }
        
        public void wsPFMGetIncomesAndExpensesTransactionsAsync(wsPFMGetIncomesAndExpensesTransactionsIn request, object userState) {
            // Each operation keeps its own callback field, so every completion is routed to the
            // handler method for that operation and never to another's.
            if ((this.getIncomesAndExpensesTransactionsCallback == null)) {
                this.getIncomesAndExpensesTransactionsCallback = new System.Threading.SendOrPostCallback(this.OnIncomesAndExpensesTransactionsCompleted);
            }
            // Uses the same operation name as the synchronous
            // wsPFMGetIncomesAndExpensesTransactions above, so both paths share its SOAP action,
            // namespaces and extension attribute.
            this.InvokeAsync("wsPFMGetIncomesAndExpensesTransactions", new object[] {
                        request}, this.getIncomesAndExpensesTransactionsCallback, userState);
        }
        
        private void OnIncomesAndExpensesTransactionsCompleted(object arg) {
            // Raises incomesAndExpensesTransactionsCompleted only when it is set; otherwise the
            // finished call leaves no trace.
            if ((this.incomesAndExpensesTransactionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results array. Handlers read the response through
                // that wrapper; this method does not inspect it.
                this.incomesAndExpensesTransactionsCompleted(this, new wsPFMGetIncomesAndExpensesTransactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// These attributes repeat those of the other operations, and only the action URI differs.
        /// A new operation added to this class needs all three attributes to behave the same way.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMGetIncomesAndExpensesComparison", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMGetIncomesAndExpensesComparisonOut wsPFMGetIncomesAndExpensesComparison(wsPFMGetIncomesAndExpensesComparisonIn request) {
            // Serialises the comparison request, sends it and parses the reply before returning;
            // the thread waits the whole time.
            object[] results = this.Invoke("wsPFMGetIncomesAndExpensesComparison", new object[] {
                        request});
            return ((wsPFMGetIncomesAndExpensesComparisonOut)(results[0]));
        }

        public void wsPFMGetIncomesAndExpensesComparisonAsync(wsPFMGetIncomesAndExpensesComparisonIn request) {
            this.wsPFMGetIncomesAndExpensesComparisonAsync(request, null);
        }

        /// <summary>
        /// Returns as soon as the request is queued. The comparison result reaches callers only
        /// through incomesAndExpensesComparisonCompleted.
        /// </summary>
        public void wsPFMGetIncomesAndExpensesComparisonAsync(wsPFMGetIncomesAndExpensesComparisonIn request, object userState) {
            if ((this.getIncomesAndExpensesComparisonCallback == null)) {
                this.getIncomesAndExpensesComparisonCallback = new System.Threading.SendOrPostCallback(this.OnIncomesAndExpensesComparisonCompleted);
            }
            // The string must match wsPFMGetIncomesAndExpensesComparison, or the base class cannot
            // find the method metadata and the call fails before anything is sent.
            this.InvokeAsync("wsPFMGetIncomesAndExpensesComparison", new object[] {
                        request}, this.getIncomesAndExpensesComparisonCallback, userState);
        }
        
        private void OnIncomesAndExpensesComparisonCompleted(object arg) {
            // A null check on the delegate field guards the call; an unsubscribed completion is
            // ignored.
            if ((this.incomesAndExpensesComparisonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.incomesAndExpensesComparisonCompleted(this, new wsPFMGetIncomesAndExpensesComparisonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation writes a transaction's category on the server, and it uses the same
        /// document-literal wrapped binding as the read operations in this class.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMUpdateCategoryForTransaction", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMUpdateCategoryForTransactionOut wsPFMUpdateCategoryForTransaction(wsPFMUpdateCategoryForTransactionIn request) {
            // A failed update surfaces here as an exception, so callers of the blocking form must
            // catch it to know the category was not changed.
            object[] results = this.Invoke("wsPFMUpdateCategoryForTransaction", new object[] {
                        request});
            return ((wsPFMUpdateCategoryForTransactionOut)(results[0]));
        }

        public void wsPFMUpdateCategoryForTransactionAsync(wsPFMUpdateCategoryForTransactionIn request) {
            this.wsPFMUpdateCategoryForTransactionAsync(request, null);
        }

        /// <summary>
        /// Asynchronous form of the category update. Whether it succeeded is known only from the
        /// Error and Cancelled values in the completion args.
        /// </summary>
        public void wsPFMUpdateCategoryForTransactionAsync(wsPFMUpdateCategoryForTransactionIn request, object userState) {
            if ((this.updateCategoryForTransactionCallback == null)) {
                this.updateCategoryForTransactionCallback = new System.Threading.SendOrPostCallback(this.OnUpdateCategoryForTransactionCompleted);
            }
            // Shares the SOAP metadata of wsPFMUpdateCategoryForTransaction through this name
            // string.
            this.InvokeAsync("wsPFMUpdateCategoryForTransaction", new object[] {
                        request}, this.updateCategoryForTransactionCallback, userState);
        }
        
        private void OnUpdateCategoryForTransactionCompleted(object arg) {
            // The delegate checked and raised here is pfmUpdateCategoryForTransactionCompleted,
            // the field paired with this operation.
            if ((this.pfmUpdateCategoryForTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmUpdateCategoryForTransactionCompleted(this, new wsPFMUpdateCategoryForTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for fetching a single saving goal; the plural wsPFMGetSavingGoals below is a
        /// separate SOAP action with its own request and response types.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMGetSavingGoal", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMGetSavingGoalOut wsPFMGetSavingGoal(wsPFMGetSavingGoalIn request) {
            // The request object is sent as the only child of the wrapper element, and the method
            // waits for the typed reply.
            object[] results = this.Invoke("wsPFMGetSavingGoal", new object[] {
                        request});
            return ((wsPFMGetSavingGoalOut)(results[0]));
        }
        
        public void wsPFMGetSavingGoalAsync(wsPFMGetSavingGoalIn request) {
            this.wsPFMGetSavingGoalAsync(request, null);
        }
        
        /// <summary>
        /// userState lets a caller that starts several goal lookups match each completion to its
        /// request.
        /// </summary>
        public void wsPFMGetSavingGoalAsync(wsPFMGetSavingGoalIn request, object userState) {
            if ((this.getSavingGoalCallback == null)) {
                this.getSavingGoalCallback = new System.Threading.SendOrPostCallback(this.OnSavingGoalCompleted);
            }
            // The operation name is the singular one, so completions arrive at
            // OnSavingGoalsCompleted's sibling, OnSavingGoalCompleted, and not at the list
            // handler.
            this.InvokeAsync("wsPFMGetSavingGoal", new object[] {
                        request}, this.getSavingGoalCallback, userState);
        }
        
        private void OnSavingGoalCompleted(object arg) {
            // Raises pfmGetSavingGoalCompleted only if something has subscribed.
            if ((this.pfmGetSavingGoalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmGetSavingGoalCompleted(this, new wsPFMGetSavingGoalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMGetSavingGoals", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMGetSavingGoalsOut wsPFMGetSavingGoals(wsPFMGetSavingGoalsIn request) {
            // Blocking fetch of the goal list. An empty list and a missing list both come back as
            // whatever the Out type deserialises to, with no check here.
            object[] results = this.Invoke("wsPFMGetSavingGoals", new object[] {
                        request});
            return ((wsPFMGetSavingGoalsOut)(results[0]));
        }

        public void wsPFMGetSavingGoalsAsync(wsPFMGetSavingGoalsIn request) {
            this.wsPFMGetSavingGoalsAsync(request, null);
        }

        /// <summary>
        /// Caches getSavingGoalsCallback separately from the single-goal callback, because sharing
        /// a field would send one operation's results to the other's handler.
        /// </summary>
        public void wsPFMGetSavingGoalsAsync(wsPFMGetSavingGoalsIn request, object userState) {
            if ((this.getSavingGoalsCallback == null)) {
                this.getSavingGoalsCallback = new System.Threading.SendOrPostCallback(this.OnSavingGoalsCompleted);
            }
            this.InvokeAsync("wsPFMGetSavingGoals", new object[] {
                        request}, this.getSavingGoalsCallback, userState);
        }
        
        private void OnSavingGoalsCompleted(object arg) {
            // Passes the raw results to wsPFMGetSavingGoalsCompletedEventArgs, which is where the
            // list is read from.
            if ((this.pfmGetSavingGoalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmGetSavingGoalsCompleted(this, new wsPFMGetSavingGoalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the saving-goal handling operation; the request type alone decides what the
        /// server is asked to do.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMHandleSavingGoal", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMHandleSavingGoalOut wsPFMHandleSavingGoal(wsPFMHandleSavingGoalIn request) {
            // The server's reply, or an exception on fault or transport failure, is the only sign
            // of the outcome.
            object[] results = this.Invoke("wsPFMHandleSavingGoal", new object[] {
                        request});
            return ((wsPFMHandleSavingGoalOut)(results[0]));
        }

        public void wsPFMHandleSavingGoalAsync(wsPFMHandleSavingGoalIn request) {
            this.wsPFMHandleSavingGoalAsync(request, null);
        }

        /// <summary>
        /// Results of the asynchronous call go to handleSavingGoalCompleted through
        /// OnHandleSavingGoalCompleted.
        /// </summary>
        public void wsPFMHandleSavingGoalAsync(wsPFMHandleSavingGoalIn request, object userState) {
            if ((this.handleSavingGoalCallback == null)) {
                this.handleSavingGoalCallback = new System.Threading.SendOrPostCallback(this.OnHandleSavingGoalCompleted);
            }
            this.InvokeAsync("wsPFMHandleSavingGoal", new object[] {
                        request}, this.handleSavingGoalCallback, userState);
        }
        
        private void OnHandleSavingGoalCompleted(object arg) {
            // The completion delegate here is named handleSavingGoalCompleted, without the pfm
            // prefix some sibling fields carry; the names are used exactly as declared.
            if ((this.handleSavingGoalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.handleSavingGoalCompleted(this, new wsPFMHandleSavingGoalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMAssignNewGoal", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMAssignNewGoalOut wsPFMAssignNewGoal(wsPFMAssignNewGoalIn request) {
            // Sends wsPFMAssignNewGoalIn and waits. The index-zero cast relies on the wrapped
            // response holding a single return value.
            object[] results = this.Invoke("wsPFMAssignNewGoal", new object[] {
                        request});
            return ((wsPFMAssignNewGoalOut)(results[0]));
        }

        public void wsPFMAssignNewGoalAsync(wsPFMAssignNewGoalIn request) {
            this.wsPFMAssignNewGoalAsync(request, null);
        }

        /// <summary>
        /// Same deferred pattern. The callback field is set once and then reused for every later
        /// assign call on this proxy instance.
        /// </summary>
        public void wsPFMAssignNewGoalAsync(wsPFMAssignNewGoalIn request, object userState) {
            if ((this.assignNewGoalCallback == null)) {
                this.assignNewGoalCallback = new System.Threading.SendOrPostCallback(this.OnAssignNewGoalCompleted);
            }
            this.InvokeAsync("wsPFMAssignNewGoal", new object[] {
                        request}, this.assignNewGoalCallback, userState);
        }
        
        private void OnAssignNewGoalCompleted(object arg) {
            // assignNewGoalCompleted is raised with the proxy as sender and the caller's userState
            // echoed back.
            if ((this.assignNewGoalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.assignNewGoalCompleted(this, new wsPFMAssignNewGoalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMHandleSavingGoalTransaction", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMHandleSavingGoalTransactionOut wsPFMHandleSavingGoalTransaction(wsPFMHandleSavingGoalTransactionIn request) {
            // Blocking call for the saving-goal transaction operation, with the same exception
            // behaviour as the other synchronous methods.
            object[] results = this.Invoke("wsPFMHandleSavingGoalTransaction", new object[] {
                        request});
            return ((wsPFMHandleSavingGoalTransactionOut)(results[0]));
        }

        public void wsPFMHandleSavingGoalTransactionAsync(wsPFMHandleSavingGoalTransactionIn request) {
            this.wsPFMHandleSavingGoalTransactionAsync(request, null);
        }

        /// <summary>
        /// The OnHandleSavingGoalTransactionCompleted callback is distinct from the one for
        /// wsPFMHandleSavingGoal, so the two similarly named operations never cross results.
        /// </summary>
        public void wsPFMHandleSavingGoalTransactionAsync(wsPFMHandleSavingGoalTransactionIn request, object userState) {
            if ((this.handleSavingGoalTransactionCallback == null)) {
                this.handleSavingGoalTransactionCallback = new System.Threading.SendOrPostCallback(this.OnHandleSavingGoalTransactionCompleted);
            }
            this.InvokeAsync("wsPFMHandleSavingGoalTransaction", new object[] {
                        request}, this.handleSavingGoalTransactionCallback, userState);
        }
        
        private void OnHandleSavingGoalTransactionCompleted(object arg) {
            if ((this.handleSavingGoalTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the error and cancellation flags unchanged, so handlers must
                // check them before reading the result.
                this.handleSavingGoalTransactionCompleted(this, new wsPFMHandleSavingGoalTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMComputeSimulation", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMComputeSimulationOut wsPFMComputeSimulation(wsPFMComputeSimulationIn request) {
            // Sends the simulation request and returns the server's computed result. No
            // calculation happens on the client side in this method.
            object[] results = this.Invoke("wsPFMComputeSimulation", new object[] {
                        request});
            return ((wsPFMComputeSimulationOut)(results[0]));
        }
        
        public void wsPFMComputeSimulationAsync(wsPFMComputeSimulationIn request) {
            this.wsPFMComputeSimulationAsync(request, null);
        }
        
        /// <summary>
        /// Lets a screen start a simulation without blocking; each call with its own userState can
        /// be matched to its completion.
        /// </summary>
        public void wsPFMComputeSimulationAsync(wsPFMComputeSimulationIn request, object userState) {
            if ((this.computeSimulationCallback == null)) {
                this.computeSimulationCallback = new System.Threading.SendOrPostCallback(this.OnComputeSimulationCompleted);
            }
            this.InvokeAsync("wsPFMComputeSimulation", new object[] {
                        request}, this.computeSimulationCallback, userState);
        }
        
        private void OnComputeSimulationCompleted(object arg) {
            // If computeSimulationCompleted has no subscribers, the simulation result is
            // discarded.
            if ((this.computeSimulationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.computeSimulationCompleted(this, new wsPFMComputeSimulationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMGetProjectLibraryImages", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMGetProjectLibraryImagesOut wsPFMGetProjectLibraryImages(wsPFMGetProjectLibraryImagesIn request) {
            // Fetches the project image library in one blocking round trip; a large reply keeps
            // the calling thread waiting until it is fully parsed.
            object[] results = this.Invoke("wsPFMGetProjectLibraryImages", new object[] {
                        request});
            return ((wsPFMGetProjectLibraryImagesOut)(results[0]));
        }
        
        public void wsPFMGetProjectLibraryImagesAsync(wsPFMGetProjectLibraryImagesIn request) {
            this.wsPFMGetProjectLibraryImagesAsync(request, null);
        }
        
        /// <summary>
        /// Asynchronous form of the image fetch, which suits a UI thread because the reply is
        /// posted back through the captured context.
        /// </summary>
        public void wsPFMGetProjectLibraryImagesAsync(wsPFMGetProjectLibraryImagesIn request, object userState) {
            if ((this.getProjectLibraryImagesCallback == null)) {
                this.getProjectLibraryImagesCallback = new System.Threading.SendOrPostCallback(this.OnProjectLibraryImagesCompleted);
            }
            this.InvokeAsync("wsPFMGetProjectLibraryImages", new object[] {
                        request}, this.getProjectLibraryImagesCallback, userState);
        }
        
        private void OnProjectLibraryImagesCompleted(object arg) {
            // Raises pfmGetProjectLibraryImagesCompleted only when it is set.
            if ((this.pfmGetProjectLibraryImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmGetProjectLibraryImagesCompleted(this, new wsPFMGetProjectLibraryImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMUpdateAccountStatus", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMUpdateAccountStatusOut wsPFMUpdateAccountStatus(wsPFMUpdateAccountStatusIn request) {
            // Blocking status update. As with the other write operations, a returned Out object
            // means the server replied, and a fault throws instead.
            object[] results = this.Invoke("wsPFMUpdateAccountStatus", new object[] {
                        request});
            return ((wsPFMUpdateAccountStatusOut)(results[0]));
        }
        
        public void wsPFMUpdateAccountStatusAsync(wsPFMUpdateAccountStatusIn request) {
            this.wsPFMUpdateAccountStatusAsync(request, null);
        }
        
        public void wsPFMUpdateAccountStatusAsync(wsPFMUpdateAccountStatusIn request, object userState) {
            if ((this.updateAccountStatusCallback == null)) {
                this.updateAccountStatusCallback = new System.Threading.SendOrPostCallback(this.OnUpdateAccountStatusCompleted);
            }
            // The name string ties this asynchronous call to wsPFMUpdateAccountStatus and its
            // attributes.
            this.InvokeAsync("wsPFMUpdateAccountStatus", new object[] {
                        request}, this.updateAccountStatusCallback, userState);
        }
        
        private void OnUpdateAccountStatusCompleted(object arg) {
            // The completion is delivered through pfmUpdateAccountStatusCompleted, the field
            // paired with this operation.
            if ((this.pfmUpdateAccountStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pfmUpdateAccountStatusCompleted(this, new wsPFMUpdateAccountStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMGetCurrentChargesInfo", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMGetCurrentChargesInfoOut wsPFMGetCurrentChargesInfo(wsPFMGetCurrentChargesInfoIn request) {
            // Reads the current charges information; the reply is cast from index zero like every
            // other operation here.
            object[] results = this.Invoke("wsPFMGetCurrentChargesInfo", new object[] {
                        request});
            return ((wsPFMGetCurrentChargesInfoOut)(results[0]));
        }
        
        public void wsPFMGetCurrentChargesInfoAsync(wsPFMGetCurrentChargesInfoIn request) {
            this.wsPFMGetCurrentChargesInfoAsync(request, null);
        }
        
        /// <summary>
        /// Results are routed to currentChargesInfoCompleted through the cached
        /// getCurrentChargesInfoCallback.
        /// </summary>
        public void wsPFMGetCurrentChargesInfoAsync(wsPFMGetCurrentChargesInfoIn request, object userState) {
            if ((this.getCurrentChargesInfoCallback == null)) {
                this.getCurrentChargesInfoCallback = new System.Threading.SendOrPostCallback(this.OnCurrentChargesInfoCompleted);
            }
            this.InvokeAsync("wsPFMGetCurrentChargesInfo", new object[] {
                        request}, this.getCurrentChargesInfoCallback, userState);
        }
        
        private void OnCurrentChargesInfoCompleted(object arg) {
            if ((this.currentChargesInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.currentChargesInfoCompleted(this, new wsPFMGetCurrentChargesInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [Android.Runtime.PreserveAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.bankservice.example/wsPFMGetDebitAndSavingGoalAccounts", RequestNamespace="http://app.bankservice.example/", ResponseNamespace="http://app.bankservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [SecurityHashExtensionAttribute()]
        public wsPFMGetDebitAndSavingGoalAccountsOut wsPFMGetDebitAndSavingGoalAccounts(wsPFMGetDebitAndSavingGoalAccountsIn request) {
            // One operation returns both the debit accounts and the saving-goal accounts, packed
            // in a single Out object.
            object[] results = this.Invoke("wsPFMGetDebitAndSavingGoalAccounts", new object[] {
                        request});
            return ((wsPFMGetDebitAndSavingGoalAccountsOut)(results[0]));
        }
        
        public void wsPFMGetDebitAndSavingGoalAccountsAsync(wsPFMGetDebitAndSavingGoalAccountsIn request) {
            this.wsPFMGetDebitAndSavingGoalAccountsAsync(request, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the rest of the class. The first asynchronous call creates
        /// getDebitAndSavingGoalAccountsCallback, and later calls reuse it.
        /// </summary>
        public void wsPFMGetDebitAndSavingGoalAccountsAsync(wsPFMGetDebitAndSavingGoalAccountsIn request, object userState) {
            if ((this.getDebitAndSavingGoalAccountsCallback == null)) {
                this.getDebitAndSavingGoalAccountsCallback = new System.Threading.SendOrPostCallback(this.OnDebitAndSavingGoalAccountsCompleted);
            }
            this.InvokeAsync("wsPFMGetDebitAndSavingGoalAccounts", new object[] {
                        request}, this.getDebitAndSavingGoalAccountsCallback, userState);
        }
        
        private void OnDebitAndSavingGoalAccountsCompleted(object arg) {
            // Raises debitAndSavingGoalAccountsCompleted only if a handler is attached; otherwise
            // the accounts reply is dropped.
            if ((this.debitAndSavingGoalAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.debitAndSavingGoalAccountsCompleted(this, new wsPFMGetDebitAndSavingGoalAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
