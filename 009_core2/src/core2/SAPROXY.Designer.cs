namespace core2 {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;

    public partial class SAPROXY : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void wsTPPConsentRedirectAsync(wsTPPConsentRedirectIn request, object userState) {
            if ((this.wsTPPConsentRedirectOperationCompleted == null)) {
                this.wsTPPConsentRedirectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsentRedirectCompleted);
            }
            this.InvokeAsync("wsTPPConsentRedirect", new object[] {
                        request}, this.wsTPPConsentRedirectOperationCompleted, userState);
        }
        
        private void OnConsentRedirectCompleted(object arg) {
            if ((this.tppConsentRedirectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.tppConsentRedirectCompleted(this, new wsTPPConsentRedirectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOGetProductCurrencies", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetProductCurrenciesOut wsVPOGetProductCurrencies(wsVPOGetProductCurrenciesIn request) {
            return ((wsVPOGetProductCurrenciesOut)(this.Invoke("wsVPOGetProductCurrencies", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOGetProductCurrenciesAsync(wsVPOGetProductCurrenciesIn request) {
            this.wsVPOGetProductCurrenciesAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOGetProductCurrenciesAsync(wsVPOGetProductCurrenciesIn request, object userState) {
            if ((this.wsVPOGetProductCurrenciesOperationCompleted == null)) {
                this.wsVPOGetProductCurrenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductCurrenciesCompleted);
            }
            this.InvokeAsync("wsVPOGetProductCurrencies", new object[] {
                        request}, this.wsVPOGetProductCurrenciesOperationCompleted, userState);
        }
        
        private void OnGetProductCurrenciesCompleted(object arg) {
            if ((this.vpoGetProductCurrenciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetProductCurrenciesCompleted(this, new wsVPOGetProductCurrenciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOStartApplication", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOStartApplicationOut wsVPOStartApplication(wsVPOStartApplicationIn request) {
            return ((wsVPOStartApplicationOut)(this.Invoke("wsVPOStartApplication", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOStartApplicationAsync(wsVPOStartApplicationIn request) {
            this.wsVPOStartApplicationAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOStartApplicationAsync(wsVPOStartApplicationIn request, object userState) {
            if ((this.wsVPOStartApplicationOperationCompleted == null)) {
                this.wsVPOStartApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartApplicationCompleted);
            }
            this.InvokeAsync("wsVPOStartApplication", new object[] {
                        request}, this.wsVPOStartApplicationOperationCompleted, userState);
        }
        
        private void OnStartApplicationCompleted(object arg) {
            if ((this.vpoStartApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoStartApplicationCompleted(this, new wsVPOStartApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOGetProductPackages", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetProductPackagesOut wsVPOGetProductPackages(wsVPOGetProductPackagesIn request) {
            return ((wsVPOGetProductPackagesOut)(this.Invoke("wsVPOGetProductPackages", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOGetProductPackagesAsync(wsVPOGetProductPackagesIn request) {
            this.wsVPOGetProductPackagesAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOGetProductPackagesAsync(wsVPOGetProductPackagesIn request, object userState) {
            if ((this.wsVPOGetProductPackagesOperationCompleted == null)) {
                this.wsVPOGetProductPackagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPackagesCompleted);
            }
            this.InvokeAsync("wsVPOGetProductPackages", new object[] {
                        request}, this.wsVPOGetProductPackagesOperationCompleted, userState);
        }
        
        private void OnGetProductPackagesCompleted(object arg) {
            if ((this.vpoGetProductPackagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetProductPackagesCompleted(this, new wsVPOGetProductPackagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOGetProductCard", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetProductCardOut wsVPOGetProductCard(wsVPOGetProductCardIn request) {
            return ((wsVPOGetProductCardOut)(this.Invoke("wsVPOGetProductCard", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOGetProductCardAsync(wsVPOGetProductCardIn request) {
            this.wsVPOGetProductCardAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOGetProductCardAsync(wsVPOGetProductCardIn request, object userState) {
            if ((this.wsVPOGetProductCardOperationCompleted == null)) {
                this.wsVPOGetProductCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductCardCompleted);
            }
            this.InvokeAsync("wsVPOGetProductCard", new object[] {
                        request}, this.wsVPOGetProductCardOperationCompleted, userState);
        }
        
        private void OnGetProductCardCompleted(object arg) {
            if ((this.vpoGetProductCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetProductCardCompleted(this, new wsVPOGetProductCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOGetCardConfigurationData", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetCardConfigurationDataOut wsVPOGetCardConfigurationData(wsVPOGetCardConfigurationDataIn request) {
            return ((wsVPOGetCardConfigurationDataOut)(this.Invoke("wsVPOGetCardConfigurationData", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOGetCardConfigurationDataAsync(wsVPOGetCardConfigurationDataIn request) {
            this.wsVPOGetCardConfigurationDataAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOGetCardConfigurationDataAsync(wsVPOGetCardConfigurationDataIn request, object userState) {
            if ((this.wsVPOGetCardConfigurationDataOperationCompleted == null)) {
                this.wsVPOGetCardConfigurationDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCardConfigurationDataCompleted);
            }
            this.InvokeAsync("wsVPOGetCardConfigurationData", new object[] {
                        request}, this.wsVPOGetCardConfigurationDataOperationCompleted, userState);
        }
        
        private void OnGetCardConfigurationDataCompleted(object arg) {
            if ((this.vpoGetCardConfigurationDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetCardConfigurationDataCompleted(this, new wsVPOGetCardConfigurationDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOSaveCardConfiguration", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOSaveCardConfigurationOut wsVPOSaveCardConfiguration(wsVPOSaveCardConfigurationIn request) {
            return ((wsVPOSaveCardConfigurationOut)(this.Invoke("wsVPOSaveCardConfiguration", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOSaveCardConfigurationAsync(wsVPOSaveCardConfigurationIn request) {
            this.wsVPOSaveCardConfigurationAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOSaveCardConfigurationAsync(wsVPOSaveCardConfigurationIn request, object userState) {
            if ((this.wsVPOSaveCardConfigurationOperationCompleted == null)) {
                this.wsVPOSaveCardConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCardConfigurationCompleted);
            }
            this.InvokeAsync("wsVPOSaveCardConfiguration", new object[] {
                        request}, this.wsVPOSaveCardConfigurationOperationCompleted, userState);
        }
        
        private void OnSaveCardConfigurationCompleted(object arg) {
            if ((this.vpoSaveCardConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoSaveCardConfigurationCompleted(this, new wsVPOSaveCardConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPODeleteProductCard", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPODeleteProductCardOut wsVPODeleteProductCard(wsVPODeleteProductCardIn request) {
            return ((wsVPODeleteProductCardOut)(this.Invoke("wsVPODeleteProductCard", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPODeleteProductCardAsync(wsVPODeleteProductCardIn request) {
            this.wsVPODeleteProductCardAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPODeleteProductCardAsync(wsVPODeleteProductCardIn request, object userState) {
            if ((this.wsVPODeleteProductCardOperationCompleted == null)) {
                this.wsVPODeleteProductCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProductCardCompleted);
            }
            this.InvokeAsync("wsVPODeleteProductCard", new object[] {
                        request}, this.wsVPODeleteProductCardOperationCompleted, userState);
        }
        
        private void OnDeleteProductCardCompleted(object arg) {
            if ((this.vpoDeleteProductCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoDeleteProductCardCompleted(this, new wsVPODeleteProductCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOGetOrders", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetOrdersOut wsVPOGetOrders(wsVPOGetOrdersIn request) {
            return ((wsVPOGetOrdersOut)(this.Invoke("wsVPOGetOrders", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOGetOrdersAsync(wsVPOGetOrdersIn request) {
            this.wsVPOGetOrdersAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOGetOrdersAsync(wsVPOGetOrdersIn request, object userState) {
            if ((this.wsVPOGetOrdersOperationCompleted == null)) {
                this.wsVPOGetOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrdersCompleted);
            }
            this.InvokeAsync("wsVPOGetOrders", new object[] {
                        request}, this.wsVPOGetOrdersOperationCompleted, userState);
        }
        
        private void OnGetOrdersCompleted(object arg) {
            if ((this.vpoGetOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetOrdersCompleted(this, new wsVPOGetOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPODeleteOrder", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPODeleteOrderOut wsVPODeleteOrder(wsVPODeleteOrderIn request) {
            return ((wsVPODeleteOrderOut)(this.Invoke("wsVPODeleteOrder", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPODeleteOrderAsync(wsVPODeleteOrderIn request) {
            this.wsVPODeleteOrderAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPODeleteOrderAsync(wsVPODeleteOrderIn request, object userState) {
            if ((this.wsVPODeleteOrderOperationCompleted == null)) {
                this.wsVPODeleteOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOrderCompleted);
            }
            this.InvokeAsync("wsVPODeleteOrder", new object[] {
                        request}, this.wsVPODeleteOrderOperationCompleted, userState);
        }
        
        private void OnDeleteOrderCompleted(object arg) {
            if ((this.vpoDeleteOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoDeleteOrderCompleted(this, new wsVPODeleteOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOGetOrdersSummary", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetOrdersSummaryOut wsVPOGetOrdersSummary(wsVPOGetOrdersSummaryIn request) {
            return ((wsVPOGetOrdersSummaryOut)(this.Invoke("wsVPOGetOrdersSummary", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOGetOrdersSummaryAsync(wsVPOGetOrdersSummaryIn request) {
            this.wsVPOGetOrdersSummaryAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOGetOrdersSummaryAsync(wsVPOGetOrdersSummaryIn request, object userState) {
            if ((this.wsVPOGetOrdersSummaryOperationCompleted == null)) {
                this.wsVPOGetOrdersSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrdersSummaryCompleted);
            }
            this.InvokeAsync("wsVPOGetOrdersSummary", new object[] {
                        request}, this.wsVPOGetOrdersSummaryOperationCompleted, userState);
        }
        
        private void OnGetOrdersSummaryCompleted(object arg) {
            if ((this.vpoGetOrdersSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetOrdersSummaryCompleted(this, new wsVPOGetOrdersSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOHandleOrder", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOHandleOrderOut wsVPOHandleOrder(wsVPOHandleOrderIn request) {
            return ((wsVPOHandleOrderOut)(this.Invoke("wsVPOHandleOrder", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOHandleOrderAsync(wsVPOHandleOrderIn request) {
            this.wsVPOHandleOrderAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOHandleOrderAsync(wsVPOHandleOrderIn request, object userState) {
            if ((this.wsVPOHandleOrderOperationCompleted == null)) {
                this.wsVPOHandleOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHandleOrderCompleted);
            }
            this.InvokeAsync("wsVPOHandleOrder", new object[] {
                        request}, this.wsVPOHandleOrderOperationCompleted, userState);
        }
        
        private void OnHandleOrderCompleted(object arg) {
            if ((this.vpoHandleOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoHandleOrderCompleted(this, new wsVPOHandleOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOGetOrderSignature", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetOrderSignatureOut wsVPOGetOrderSignature(wsVPOGetOrderSignatureIn request) {
            return ((wsVPOGetOrderSignatureOut)(this.Invoke("wsVPOGetOrderSignature", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOGetOrderSignatureAsync(wsVPOGetOrderSignatureIn request) {
            this.wsVPOGetOrderSignatureAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOGetOrderSignatureAsync(wsVPOGetOrderSignatureIn request, object userState) {
            if ((this.wsVPOGetOrderSignatureOperationCompleted == null)) {
                this.wsVPOGetOrderSignatureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrderSignatureCompleted);
            }
            this.InvokeAsync("wsVPOGetOrderSignature", new object[] {
                        request}, this.wsVPOGetOrderSignatureOperationCompleted, userState);
        }
        
        private void OnGetOrderSignatureCompleted(object arg) {
            if ((this.vpoGetOrderSignatureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetOrderSignatureCompleted(this, new wsVPOGetOrderSignatureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOGetPackageAccounts", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetPackageAccountsOut wsVPOGetPackageAccounts(wsVPOGetPackageAccountsIn request) {
            return ((wsVPOGetPackageAccountsOut)(this.Invoke("wsVPOGetPackageAccounts", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOGetPackageAccountsAsync(wsVPOGetPackageAccountsIn request) {
            this.wsVPOGetPackageAccountsAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOGetPackageAccountsAsync(wsVPOGetPackageAccountsIn request, object userState) {
            if ((this.wsVPOGetPackageAccountsOperationCompleted == null)) {
                this.wsVPOGetPackageAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPackageAccountsCompleted);
            }
            this.InvokeAsync("wsVPOGetPackageAccounts", new object[] {
                        request}, this.wsVPOGetPackageAccountsOperationCompleted, userState);
        }
        
        private void OnGetPackageAccountsCompleted(object arg) {
            if ((this.vpoGetPackageAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetPackageAccountsCompleted(this, new wsVPOGetPackageAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SecurityHashExtensionAttribute()]
        [Android.Runtime.Preserve()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.example/wsVPOGetAccounts", RequestNamespace="http://soap.example/", ResponseNamespace="http://soap.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsVPOGetAccountsOut wsVPOGetAccounts(wsVPOGetAccountsIn request) {
            return ((wsVPOGetAccountsOut)(this.Invoke("wsVPOGetAccounts", new object[] {
                        request})[0]));
        }
        
        /// <remarks/>
        public void wsVPOGetAccountsAsync(wsVPOGetAccountsIn request) {
            this.wsVPOGetAccountsAsync(request, null);
        }
        
        /// <remarks/>
        public void wsVPOGetAccountsAsync(wsVPOGetAccountsIn request, object userState) {
            if ((this.wsVPOGetAccountsOperationCompleted == null)) {
                this.wsVPOGetAccountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountsCompleted);
            }
            this.InvokeAsync("wsVPOGetAccounts", new object[] {
                        request}, this.wsVPOGetAccountsOperationCompleted, userState);
        }
        
        private void OnGetAccountsCompleted(object arg) {
            if ((this.vpoGetAccountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vpoGetAccountsCompleted(this, new wsVPOGetAccountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
#pragma warning restore 1591
