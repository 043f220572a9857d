/*
 * Wraps one group of remote SOAP operations of the mobile bank service as typed client calls. Each
 * operation comes as a blocking method, two asynchronous overloads and a private completion
 * handler. The blocking path hands the request to the base class's Invoke and casts the first
 * returned element to the response type. The asynchronous path stores a SendOrPostCallback in a
 * per-operation field on first use and starts InvokeAsync. When the call ends, the handler wraps
 * the base class's completion data in operation-specific event args and raises the operation's
 * handler delegate if one is set. Operation names reach the base class only through StringTable
 * lookups, with different table indices for the blocking and asynchronous paths.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace core2 {
public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <summary>
    /// SoapDocumentMethodAttribute gives the SOAPAction URI and marks the body as literal XML
    /// wrapped in one element in the given namespace. Request and response namespaces must match
    /// the service contract or the server will not recognise the message. Invoke reaches this
    /// method only by name through reflection, so Preserve keeps the Xamarin linker from removing
    /// it. The same three attributes sit on every operation here.
    /// </summary>
    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsPFMHandleExclusionForTransaction", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsPFMHandleExclusionForTransactionOut wsPFMHandleExclusionForTransaction(wsPFMHandleExclusionForTransactionIn request) {
        // Invoke looks up the proxy method whose name matches the string from StringTable
        // and takes the SOAP action and namespaces from that method's attributes. If the resolved
        // name has no matching method, the call throws before anything is sent.
        object[] results = this.Invoke(StringTable.GetString(632), new object[] {
                    request});
        // Invoke returns the deserialized reply parts as an object array, and with wrapped literal
        // style the return value sits at index 0. A SOAP fault or transport failure is thrown as
        // an exception from Invoke, so this cast runs only on a successful reply.
        return ((wsPFMHandleExclusionForTransactionOut)(results[0]));
    }
    
    /// <summary>
    /// Passes null as user state, so the completion event reports a null UserState and callers
    /// cannot tell concurrent calls apart by that value.
    /// </summary>
    public void wsPFMHandleExclusionForTransactionAsync(wsPFMHandleExclusionForTransactionIn request) {
        this.wsPFMHandleExclusionForTransactionAsync(request, null);
    }
    
    public void wsPFMHandleExclusionForTransactionAsync(wsPFMHandleExclusionForTransactionIn request, object userState) {
        // The delegate is built on the first asynchronous call and kept, so later calls on the
        // same proxy instance reuse it instead of allocating a new one per call.
        if ((this.handleExclusionForTransactionCallback == null)) {
            this.handleExclusionForTransactionCallback = new System.Threading.SendOrPostCallback(this.onHandleExclusionForTransactionCompleted);
        }
        // InvokeAsync returns at once and does the serialization, send and receive in the
        // background. On completion the base class posts the callback through the synchronization
        // context captured here, so the handler runs on the calling context, such as a UI thread,
        // when one exists. This index differs from the blocking method's, and it must also resolve
        // to the name of a proxy method carrying the SOAP attributes.
        this.InvokeAsync(StringTable.GetString(605), new object[] {
                    request}, this.handleExclusionForTransactionCallback, userState);
    }
    
    /// <summary>
    /// SendOrPostCallback has a single object parameter, so the base class's
    /// InvokeCompletedEventArgs arrives typed as object and is cast back.
    /// </summary>
    private void onHandleExclusionForTransactionCompleted(object arg) {
        // With no subscriber, the result of the call is dropped without notice, and so is any
        // error.
        if ((this.handleExclusionForTransactionCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState are copied unchanged, and the proxy is
            // passed as sender. A failed or cancelled call is reported through Error or Cancelled
            // rather than a thrown exception, so subscribers must check those first.
            this.handleExclusionForTransactionCompletedHandler(this, new wsPFMHandleExclusionForTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The goals-for-account operation follows the same pattern: the action URI comes from the
    /// attribute, and the method name comes from the table lookup below.
    /// </summary>
    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsPFMGetGoalsForAccount", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsPFMGetGoalsForAccountOut wsPFMGetGoalsForAccount(wsPFMGetGoalsForAccountIn request) {
        // The existing note on name resolution applies here too: if table entry 642 names no
        // method of this proxy, Invoke throws before any request is sent.
        object[] results = this.Invoke(StringTable.GetString(642), new object[] {
                    request});
        // With document-literal wrapped style, index 0 holds the deserialized
        // wsPFMGetGoalsForAccountOut.
        return ((wsPFMGetGoalsForAccountOut)(results[0]));
    }
    
    public void wsPFMGetGoalsForAccountAsync(wsPFMGetGoalsForAccountIn request) {
        this.wsPFMGetGoalsForAccountAsync(request, null);
    }
    
    /// <summary>
    /// The userState given here is returned unchanged in the completion args, and it is also the
    /// key the base class's CancelAsync accepts.
    /// </summary>
    public void wsPFMGetGoalsForAccountAsync(wsPFMGetGoalsForAccountIn request, object userState) {
        // getGoalsForAccountCallback is filled in here on first use and belongs only to this
        // operation.
        if ((this.getGoalsForAccountCallback == null)) {
            this.getGoalsForAccountCallback = new System.Threading.SendOrPostCallback(this.onGetGoalsForAccountCompleted);
        }
        // The asynchronous call looks up table entry 666 rather than the 642 used by the blocking
        // call, and both entries must name a method of this proxy.
        this.InvokeAsync(StringTable.GetString(666), new object[] {
                    request}, this.getGoalsForAccountCallback, userState);
    }
    
    private void onGetGoalsForAccountCompleted(object arg) {
        // Subscribers must attach to getGoalsForAccountCompletedHandler to receive this
        // operation's outcome.
        if ((this.getGoalsForAccountCompletedHandler != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getGoalsForAccountCompletedHandler(this, new wsPFMGetGoalsForAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUDashBoard", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUDashBoardOut wsCDUDashBoard(wsCDUDashBoardIn request) {
        // Dashboard call: the thread is blocked until the reply is deserialized or an exception is
        // raised.
        object[] results = this.Invoke(StringTable.GetString(754), new object[] {
                    request});
        return ((wsCDUDashBoardOut)(results[0]));
    }
    
    public void wsCDUDashBoardAsync(wsCDUDashBoardIn request) {
        this.wsCDUDashBoardAsync(request, null);
    }
    
    public void wsCDUDashBoardAsync(wsCDUDashBoardIn request, object userState) {
        // dashBoardCallback is cached per proxy instance.
        if ((this.dashBoardCallback == null)) {
            this.dashBoardCallback = new System.Threading.SendOrPostCallback(this.onDashBoardCompleted);
        }
        this.InvokeAsync(StringTable.GetString(707), new object[] {
                    request}, this.dashBoardCallback, userState);
    }
    
    private void onDashBoardCompleted(object arg) {
        // The delegate that is checked and raised here is cduDashBoardCompleted, which is named
        // differently from the callback field.
        if ((this.cduDashBoardCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // A typed wsCDUDashBoardCompletedEventArgs is built from the untyped base arguments
            // before cduDashBoardCompleted is raised.
            this.cduDashBoardCompleted(this, new wsCDUDashBoardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUFlags", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUFlagsOut wsCDUFlags(wsCDUFlagsIn request) {
        // Flags request, sent synchronously using the name from table entry 716.
        object[] results = this.Invoke(StringTable.GetString(716), new object[] {
                    request});
        return ((wsCDUFlagsOut)(results[0]));
    }

    public void wsCDUFlagsAsync(wsCDUFlagsIn request) {
        this.wsCDUFlagsAsync(request, null);
    }

    public void wsCDUFlagsAsync(wsCDUFlagsIn request, object userState) {
        // flagsCallback wraps onFlagsCompleted, and that handler forwards the result to
        // cduFlagsCompleted.
        if ((this.flagsCallback == null)) {
            this.flagsCallback = new System.Threading.SendOrPostCallback(this.onFlagsCompleted);
        }
        // Entry 729 supplies the asynchronous method name.
        this.InvokeAsync(StringTable.GetString(729), new object[] {
                    request}, this.flagsCallback, userState);
    }

    private void onFlagsCompleted(object arg) {
        // Results stay untyped in InvokeCompletedEventArgs until they are wrapped in
        // wsCDUFlagsCompletedEventArgs below.
        if ((this.cduFlagsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduFlagsCompleted(this, new wsCDUFlagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUGetAddressData", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUGetAddressDataOut wsCDUGetAddressData(wsCDUGetAddressDataIn request) {
        // Reads address data; entry 806 supplies the method name for the blocking call.
        object[] results = this.Invoke(StringTable.GetString(806), new object[] {
                    request});
        return ((wsCDUGetAddressDataOut)(results[0]));
    }
    
    public void wsCDUGetAddressDataAsync(wsCDUGetAddressDataIn request) {
        this.wsCDUGetAddressDataAsync(request, null);
    }
    
    public void wsCDUGetAddressDataAsync(wsCDUGetAddressDataIn request, object userState) {
        // getAddressDataCallback and cduGetAddressDataCompleted together carry this operation's
        // asynchronous completion.
        if ((this.getAddressDataCallback == null)) {
            this.getAddressDataCallback = new System.Threading.SendOrPostCallback(this.onGetAddressDataCompleted);
        }
        // The asynchronous call uses entry 826.
        this.InvokeAsync(StringTable.GetString(826), new object[] {
                    request}, this.getAddressDataCallback, userState);
    }
    
    private void onGetAddressDataCompleted(object arg) {
        // An absent subscriber means the address reply is discarded.
        if ((this.cduGetAddressDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduGetAddressDataCompleted(this, new wsCDUGetAddressDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUGetCityStreetList", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUGetCityStreetListOut wsCDUGetCityStreetList(wsCDUGetCityStreetListIn request) {
        // City and street list call; the whole reply is returned as one wsCDUGetCityStreetListOut
        // object at index 0.
        object[] results = this.Invoke(StringTable.GetString(782), new object[] {
                    request});
        return ((wsCDUGetCityStreetListOut)(results[0]));
    }
    
    public void wsCDUGetCityStreetListAsync(wsCDUGetCityStreetListIn request) {
        this.wsCDUGetCityStreetListAsync(request, null);
    }
    
    public void wsCDUGetCityStreetListAsync(wsCDUGetCityStreetListIn request, object userState) {
        // The callback is created lazily so that a proxy which never starts this asynchronous
        // operation never allocates it.
        if ((this.getCityStreetListCallback == null)) {
            this.getCityStreetListCallback = new System.Threading.SendOrPostCallback(this.onGetCityStreetListCompleted);
        }
        // The asynchronous path resolves its name through entry 871.
        this.InvokeAsync(StringTable.GetString(871), new object[] {
                    request}, this.getCityStreetListCallback, userState);
    }
    
    private void onGetCityStreetListCompleted(object arg) {
        // The completion handler checks cduGetCityStreetListCompleted for null before raising it.
        if ((this.cduGetCityStreetListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduGetCityStreetListCompleted(this, new wsCDUGetCityStreetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUGetContactData", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUGetContactDataOut wsCDUGetContactData(wsCDUGetContactDataIn request) {
        // Contact data read; the method name comes from entry 888.
        object[] results = this.Invoke(StringTable.GetString(888), new object[] {
                    request});
        return ((wsCDUGetContactDataOut)(results[0]));
    }

    public void wsCDUGetContactDataAsync(wsCDUGetContactDataIn request) {
        this.wsCDUGetContactDataAsync(request, null);
    }

    public void wsCDUGetContactDataAsync(wsCDUGetContactDataIn request, object userState) {
        // getContactDataCallback is kept across calls for this operation only.
        if ((this.getContactDataCallback == null)) {
            this.getContactDataCallback = new System.Threading.SendOrPostCallback(this.onGetContactDataCompleted);
        }
        // The asynchronous name comes from entry 844.
        this.InvokeAsync(StringTable.GetString(844), new object[] {
                    request}, this.getContactDataCallback, userState);
    }

    private void onGetContactDataCompleted(object arg) {
        // The outcome reaches callers only through cduGetContactDataCompleted.
        if ((this.cduGetContactDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduGetContactDataCompleted(this, new wsCDUGetContactDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUGetIdentityDocument", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUGetIdentityDocumentOut wsCDUGetIdentityDocument(wsCDUGetIdentityDocumentIn request) {
        // Identity document request; entry 928 supplies the method name.
        object[] results = this.Invoke(StringTable.GetString(928), new object[] {
                    request});
        return ((wsCDUGetIdentityDocumentOut)(results[0]));
    }

    public void wsCDUGetIdentityDocumentAsync(wsCDUGetIdentityDocumentIn request) {
        this.wsCDUGetIdentityDocumentAsync(request, null);
    }

    public void wsCDUGetIdentityDocumentAsync(wsCDUGetIdentityDocumentIn request, object userState) {
        // The cached delegate wraps onGetIdentityDocumentCompleted.
        if ((this.getIdentityDocumentCallback == null)) {
            this.getIdentityDocumentCallback = new System.Threading.SendOrPostCallback(this.onGetIdentityDocumentCompleted);
        }
        // The asynchronous call uses entry 959.
        this.InvokeAsync(StringTable.GetString(959), new object[] {
                    request}, this.getIdentityDocumentCallback, userState);
    }

    private void onGetIdentityDocumentCompleted(object arg) {
        // If cduGetIdentityDocumentCompleted has no subscriber, nothing is raised and the result
        // is discarded.
        if ((this.cduGetIdentityDocumentCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduGetIdentityDocumentCompleted(this, new wsCDUGetIdentityDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    /// <summary>
    /// The operation name in the action URI is wsCDUGetProfData, while the request and response
    /// types are wsCDUGetProDataIn and wsCDUGetProDataOut, and callers must use those types.
    /// </summary>
    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUGetProfData", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUGetProDataOut wsCDUGetProfData(wsCDUGetProDataIn request) {
        // Entry 918 supplies the blocking method name.
        object[] results = this.Invoke(StringTable.GetString(918), new object[] {
                    request});
        return ((wsCDUGetProDataOut)(results[0]));
    }

    public void wsCDUGetProfDataAsync(wsCDUGetProDataIn request) {
        this.wsCDUGetProfDataAsync(request, null);
    }

    /// <summary>
    /// The public asynchronous name follows the method name wsCDUGetProfData, but the parameter
    /// type is still wsCDUGetProDataIn.
    /// </summary>
    public void wsCDUGetProfDataAsync(wsCDUGetProDataIn request, object userState) {
        if ((this.getProfDataCallback == null)) {
            this.getProfDataCallback = new System.Threading.SendOrPostCallback(this.onGetProfDataCompleted);
        }
        // The asynchronous call resolves through entry 997.
        this.InvokeAsync(StringTable.GetString(997), new object[] {
                    request}, this.getProfDataCallback, userState);
    }

    private void onGetProfDataCompleted(object arg) {
        // The result is raised to cduGetProfDataCompleted as wsCDUGetProfDataCompletedEventArgs,
        // whose name follows the method name rather than the request and response types.
        if ((this.cduGetProfDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduGetProfDataCompleted(this, new wsCDUGetProfDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The method is spelled wsCDUGetProfessionalData, while its types are spelled
    /// wsCDUGetProfessionnalDataIn and wsCDUGetProfessionnalDataOut, and both spellings must be
    /// used as written.
    /// </summary>
    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUGetProfessionalData", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUGetProfessionnalDataOut wsCDUGetProfessionalData(wsCDUGetProfessionnalDataIn request) {
        // Entry 1012 supplies the blocking method name.
        object[] results = this.Invoke(StringTable.GetString(1012), new object[] {
                    request});
        return ((wsCDUGetProfessionnalDataOut)(results[0]));
    }

    public void wsCDUGetProfessionalDataAsync(wsCDUGetProfessionnalDataIn request) {
        this.wsCDUGetProfessionalDataAsync(request, null);
    }

    /// <summary>
    /// The asynchronous overload keeps the method's spelling and the types' spelling side by side
    /// as well.
    /// </summary>
    public void wsCDUGetProfessionalDataAsync(wsCDUGetProfessionnalDataIn request, object userState) {
        if ((this.getProfessionalDataCallback == null)) {
            this.getProfessionalDataCallback = new System.Threading.SendOrPostCallback(this.onGetProfessionalDataCompleted);
        }
        // The asynchronous call resolves through entry 979.
        this.InvokeAsync(StringTable.GetString(979), new object[] {
                    request}, this.getProfessionalDataCallback, userState);
    }

    private void onGetProfessionalDataCompleted(object arg) {
        // The completion args type wsCDUGetProfessionalDataCompletedEventArgs uses the method's
        // spelling.
        if ((this.cduGetProfessionalDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduGetProfessionalDataCompleted(this, new wsCDUGetProfessionalDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUGetProfessionalDataList", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUGetProfessionnalDataListOut wsCDUGetProfessionalDataList(wsCDUGetProfessionnalDataListIn request) {
        // The list variant of professional data returns a wsCDUGetProfessionnalDataListOut at
        // index 0; entry 42 supplies its name.
        object[] results = this.Invoke(StringTable.GetString(42), new object[] {
                    request});
        return ((wsCDUGetProfessionnalDataListOut)(results[0]));
    }

    public void wsCDUGetProfessionalDataListAsync(wsCDUGetProfessionnalDataListIn request) {
        this.wsCDUGetProfessionalDataListAsync(request, null);
    }

    public void wsCDUGetProfessionalDataListAsync(wsCDUGetProfessionnalDataListIn request, object userState) {
        // getProfessionalDataListCallback is separate from the non-list operation's callback, so
        // the two operations' completions go to different handlers.
        if ((this.getProfessionalDataListCallback == null)) {
            this.getProfessionalDataListCallback = new System.Threading.SendOrPostCallback(this.onGetProfessionalDataListCompleted);
        }
        // The asynchronous call resolves through entry 5.
        this.InvokeAsync(StringTable.GetString(5), new object[] {
                    request}, this.getProfessionalDataListCallback, userState);
    }

    private void onGetProfessionalDataListCompleted(object arg) {
        // The result is raised to cduGetProfessionalDataListCompleted.
        if ((this.cduGetProfessionalDataListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduGetProfessionalDataListCompleted(this, new wsCDUGetProfessionalDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUGetProfilePicture", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUGetProfilePictureOut wsCDUGetProfilePicture(wsCDUGetProfilePictureIn request) {
        // Profile picture request; the reply object is returned as a whole, without further
        // processing here.
        object[] results = this.Invoke(StringTable.GetString(96), new object[] {
                    request});
        return ((wsCDUGetProfilePictureOut)(results[0]));
    }

    public void wsCDUGetProfilePictureAsync(wsCDUGetProfilePictureIn request) {
        this.wsCDUGetProfilePictureAsync(request, null);
    }

    public void wsCDUGetProfilePictureAsync(wsCDUGetProfilePictureIn request, object userState) {
        // The cached delegate wraps onGetProfilePictureCompleted.
        if ((this.getProfilePictureCallback == null)) {
            this.getProfilePictureCallback = new System.Threading.SendOrPostCallback(this.onGetProfilePictureCompleted);
        }
        // The asynchronous call uses entry 121, while the blocking call uses entry 96.
        this.InvokeAsync(StringTable.GetString(121), new object[] {
                    request}, this.getProfilePictureCallback, userState);
    }

    private void onGetProfilePictureCompleted(object arg) {
        // With no subscriber on cduGetProfilePictureCompleted, the downloaded reply is discarded.
        if ((this.cduGetProfilePictureCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduGetProfilePictureCompleted(this, new wsCDUGetProfilePictureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUGetTaxData", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUGetTaxDataOut wsCDUGetTaxData(wsCDUGetTaxDataIn request) {
        // Tax data read; entry 82 supplies the method name.
        object[] results = this.Invoke(StringTable.GetString(82), new object[] {
                    request});
        return ((wsCDUGetTaxDataOut)(results[0]));
    }

    public void wsCDUGetTaxDataAsync(wsCDUGetTaxDataIn request) {
        this.wsCDUGetTaxDataAsync(request, null);
    }

    public void wsCDUGetTaxDataAsync(wsCDUGetTaxDataIn request, object userState) {
        // getTaxDataCallback is created on the first asynchronous tax call.
        if ((this.getTaxDataCallback == null)) {
            this.getTaxDataCallback = new System.Threading.SendOrPostCallback(this.onGetTaxDataCompleted);
        }
        // The asynchronous call uses entry 162.
        this.InvokeAsync(StringTable.GetString(162), new object[] {
                    request}, this.getTaxDataCallback, userState);
    }

    private void onGetTaxDataCompleted(object arg) {
        // Errors from the asynchronous tax call arrive only as invokeArgs.Error inside the args
        // passed to cduGetTaxDataCompleted.
        if ((this.cduGetTaxDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduGetTaxDataCompleted(this, new wsCDUGetTaxDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUSaveAddressData", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUSaveAddressDataOut wsCDUSaveAddressData(wsCDUSaveAddressDataIn request) {
        // Saving address data sends the request and returns the server's wsCDUSaveAddressDataOut;
        // any fault surfaces as an exception from Invoke.
        object[] results = this.Invoke(StringTable.GetString(178), new object[] {
                    request});
        return ((wsCDUSaveAddressDataOut)(results[0]));
    }

    public void wsCDUSaveAddressDataAsync(wsCDUSaveAddressDataIn request) {
        this.wsCDUSaveAddressDataAsync(request, null);
    }

    public void wsCDUSaveAddressDataAsync(wsCDUSaveAddressDataIn request, object userState) {
        // saveAddressDataCallback wraps onSaveAddressDataCompleted.
        if ((this.saveAddressDataCallback == null)) {
            this.saveAddressDataCallback = new System.Threading.SendOrPostCallback(this.onSaveAddressDataCompleted);
        }
        // The asynchronous save resolves its name through entry 133.
        this.InvokeAsync(StringTable.GetString(133), new object[] {
                    request}, this.saveAddressDataCallback, userState);
    }

    private void onSaveAddressDataCompleted(object arg) {
        // Subscribers of cduSaveAddressDataCompleted learn the outcome of the save, including a
        // failure reported through Error.
        if ((this.cduSaveAddressDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.cduSaveAddressDataCompleted(this, new wsCDUSaveAddressDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

    [SecurityHashExtension()]
    [Android.Runtime.Preserve]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://app.mobilebank.example/wsCDUSaveContactData", RequestNamespace="http://app.mobilebank.example/", ResponseNamespace="http://app.mobilebank.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public wsCDUSaveContactDataOut wsCDUSaveContactData(wsCDUSaveContactDataIn request) {
        // Saving contact data uses entry 152 for the blocking call, and the reply is cast from
        // index 0 like the others.
        object[] results = this.Invoke(StringTable.GetString(152), new object[] {
                    request});
        return ((wsCDUSaveContactDataOut)(results[0]));
    }

    public void wsCDUSaveContactDataAsync(wsCDUSaveContactDataIn request) {
        this.wsCDUSaveContactDataAsync(request, null);
    }

    public void wsCDUSaveContactDataAsync(wsCDUSaveContactDataIn request, object userState) {
        // This operation's cached delegate wraps OnContactDataSaveCompleted, which is named unlike
        // the other on...Completed handlers, so this operation's completion reporting is governed
        // by that method.
        if ((this.saveContactDataCallback == null)) {
            this.saveContactDataCallback = new System.Threading.SendOrPostCallback(this.OnContactDataSaveCompleted);
        }
        // The asynchronous contact save resolves its name through entry 243.
        this.InvokeAsync(StringTable.GetString(243), new object[] {
                    request}, this.saveContactDataCallback, userState);
    }
}

}
