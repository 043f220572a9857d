#pragma warning disable 1591

namespace core2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void SendMobileDebugScreenshotCompletedEventHandler(object sender, SendMobileDebugScreenshotCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendMobileDebugScreenshotCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SendMobileDebugScreenshotCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public SendMobileDebugScreenshotOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SendMobileDebugScreenshotOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void TechnicalPingCompletedEventHandler(object sender, TechnicalPingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TechnicalPingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal TechnicalPingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void testChargeCompletedEventHandler(object sender, testChargeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class testChargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal testChargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsAuthFinalizeCompletedEventHandler(object sender, wsAuthFinalizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsAuthFinalizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsAuthFinalizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsAuthFinalizeOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsAuthFinalizeOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsAuthFinalizeUpgradeCompletedEventHandler(object sender, wsAuthFinalizeUpgradeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsAuthFinalizeUpgradeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsAuthFinalizeUpgradeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsAuthFinalizeUpgradeOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsAuthFinalizeUpgradeOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsBlockConventionCompletedEventHandler(object sender, wsBlockConventionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsBlockConventionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsBlockConventionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsBlockConventionOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsBlockConventionOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUDashBoardCompletedEventHandler(object sender, wsCDUDashBoardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUDashBoardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUDashBoardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUDashBoardOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUDashBoardOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUDeleteProfilPictureCompletedEventHandler(object sender, wsCDUDeleteProfilPictureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUDeleteProfilPictureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUDeleteProfilPictureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUDeleteProfilPictureOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUDeleteProfilPictureOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUFlagsCompletedEventHandler(object sender, wsCDUFlagsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUFlagsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUFlagsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUFlagsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUFlagsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetAddressDataCompletedEventHandler(object sender, wsCDUGetAddressDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetAddressDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetAddressDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetAddressDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetAddressDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetCityStreetListCompletedEventHandler(object sender, wsCDUGetCityStreetListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetCityStreetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetCityStreetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetCityStreetListOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetCityStreetListOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetContactDataCompletedEventHandler(object sender, wsCDUGetContactDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetContactDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetContactDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetContactDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetContactDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetCountryListCompletedEventHandler(object sender, wsCDUGetCountryListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetCountryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetCountryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetCountryListOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetCountryListOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetIdentityDocumentCompletedEventHandler(object sender, wsCDUGetIdentityDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetIdentityDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetIdentityDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetIdentityDocumentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetIdentityDocumentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetProfDataCompletedEventHandler(object sender, wsCDUGetProfDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetProfDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetProfDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetProDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetProDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetProfessionalDataCompletedEventHandler(object sender, wsCDUGetProfessionalDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetProfessionalDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetProfessionalDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetProfessionnalDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetProfessionnalDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetProfessionalDataListCompletedEventHandler(object sender, wsCDUGetProfessionalDataListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetProfessionalDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetProfessionalDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetProfessionnalDataListOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetProfessionnalDataListOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetProfilePictureCompletedEventHandler(object sender, wsCDUGetProfilePictureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetProfilePictureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetProfilePictureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetProfilePictureOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetProfilePictureOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetTaxDataCompletedEventHandler(object sender, wsCDUGetTaxDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUGetTaxDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUGetTaxDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUGetTaxDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUGetTaxDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUProfessionalDataSearchCompletedEventHandler(object sender, wsCDUProfessionalDataSearchCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUProfessionalDataSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUProfessionalDataSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUProfessionalDataSearchOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUProfessionalDataSearchOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveAddressDataCompletedEventHandler(object sender, wsCDUSaveAddressDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUSaveAddressDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUSaveAddressDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUSaveAddressDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUSaveAddressDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveContactDataCompletedEventHandler(object sender, wsCDUSaveContactDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUSaveContactDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUSaveContactDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUSaveContactDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUSaveContactDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveIdentityDocumentCompletedEventHandler(object sender, wsCDUSaveIdentityDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUSaveIdentityDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUSaveIdentityDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUSaveIdentityDocumentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUSaveIdentityDocumentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveProfessionnalDataCompletedEventHandler(object sender, wsCDUSaveProfessionnalDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUSaveProfessionnalDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUSaveProfessionnalDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUSaveProfessionnalDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUSaveProfessionnalDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveProfilePictureCompletedEventHandler(object sender, wsCDUSaveProfilePictureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUSaveProfilePictureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUSaveProfilePictureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUSaveProfilePictureOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUSaveProfilePictureOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveRevueCompletedEventHandler(object sender, wsCDUSaveRevueCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUSaveRevueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUSaveRevueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUSaveRevueOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUSaveRevueOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveTaxDataCompletedEventHandler(object sender, wsCDUSaveTaxDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCDUSaveTaxDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCDUSaveTaxDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCDUSaveTaxDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCDUSaveTaxDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCancelFutureMovementCompletedEventHandler(object sender, wsCancelFutureMovementCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCancelFutureMovementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCancelFutureMovementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCancelFutureMovementOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCancelFutureMovementOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCardPinChangeCompletedEventHandler(object sender, wsCardPinChangeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCardPinChangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCardPinChangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCardPinChangeOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCardPinChangeOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCediesGetDashboardCompletedEventHandler(object sender, wsCediesGetDashboardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCediesGetDashboardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCediesGetDashboardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCediesGetDashboardOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCediesGetDashboardOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCediesRequestLiquidationCompletedEventHandler(object sender, wsCediesRequestLiquidationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCediesRequestLiquidationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCediesRequestLiquidationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCediesRequestLiquidationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCediesRequestLiquidationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCediesStartApplicationCompletedEventHandler(object sender, wsCediesStartApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCediesStartApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCediesStartApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCediesStartApplicationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCediesStartApplicationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCediesValidateScannedDataCompletedEventHandler(object sender, wsCediesValidateScannedDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCediesValidateScannedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCediesValidateScannedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCediesValidateScannedDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCediesValidateScannedDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsChangeProductAliasCompletedEventHandler(object sender, wsChangeProductAliasCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsChangeProductAliasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsChangeProductAliasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsChangeProductAliasOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsChangeProductAliasOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCheckCodeBicCompletedEventHandler(object sender, wsCheckCodeBicCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsCheckCodeBicCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsCheckCodeBicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsCheckCodeBicOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsCheckCodeBicOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsConfirmNewsCompletedEventHandler(object sender, wsConfirmNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsConfirmNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsConfirmNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsConfirmNewsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsConfirmNewsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDeclineNewsCompletedEventHandler(object sender, wsDeclineNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsDeclineNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsDeclineNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsDeclineNewsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsDeclineNewsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDeleteMailCompletedEventHandler(object sender, wsDeleteMailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsDeleteMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsDeleteMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsDeleteMailOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsDeleteMailOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDeleteSelectedNewsCompletedEventHandler(object sender, wsDeleteSelectedNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsDeleteSelectedNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsDeleteSelectedNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsDeleteSelectedNewsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsDeleteSelectedNewsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDemandCreditorChangeCompletedEventHandler(object sender, wsDemandCreditorChangeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsDemandCreditorChangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsDemandCreditorChangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsDemandCreditorChangeOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsDemandCreditorChangeOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDigicashGetAccountsCompletedEventHandler(object sender, wsDigicashGetAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsDigicashGetAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsDigicashGetAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsDigicashGetAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsDigicashGetAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDigicashInscriptionCompletedEventHandler(object sender, wsDigicashInscriptionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsDigicashInscriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsDigicashInscriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsDigicashInscriptionOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsDigicashInscriptionOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsElbaPingCompletedEventHandler(object sender, wsElbaPingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsElbaPingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsElbaPingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPingOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPingOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsFinSitDashboardCompletedEventHandler(object sender, wsFinSitDashboardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsFinSitDashboardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsFinSitDashboardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsFinSitDashboardOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsFinSitDashboardOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsFutureMovementsCompletedEventHandler(object sender, wsFutureMovementsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsFutureMovementsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsFutureMovementsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsFutureMovementsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsFutureMovementsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsFutureMovementsExtendedCompletedEventHandler(object sender, wsFutureMovementsExtendedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsFutureMovementsExtendedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsFutureMovementsExtendedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsFutureMovementsExtendedOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsFutureMovementsExtendedOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetAccountInformationCompletedEventHandler(object sender, wsGetAccountInformationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetAccountInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetAccountInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetAccountInformationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetAccountInformationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetActiveSnetLimitCompletedEventHandler(object sender, wsGetActiveSnetLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetActiveSnetLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetActiveSnetLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetActiveSnetLimitOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetActiveSnetLimitOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetAllRecurrentPaymentsCompletedEventHandler(object sender, wsGetAllRecurrentPaymentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetAllRecurrentPaymentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetAllRecurrentPaymentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetAllRecurrentPaymentsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetAllRecurrentPaymentsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetApplePayCardPayLoadCompletedEventHandler(object sender, wsGetApplePayCardPayLoadCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetApplePayCardPayLoadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetApplePayCardPayLoadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetApplePayCardPayLoadOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetApplePayCardPayLoadOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetApplePayEligibleCardCompletedEventHandler(object sender, wsGetApplePayEligibleCardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetApplePayEligibleCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetApplePayEligibleCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetApplePayEligibleCardOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetApplePayEligibleCardOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetBeneficiariesCompletedEventHandler(object sender, wsGetBeneficiariesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetBeneficiariesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetBeneficiariesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetBeneficiariesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetBeneficiariesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCardDetailsCompletedEventHandler(object sender, wsGetCardDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCardDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCardDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCardDetailsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCardDetailsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCardHolderAddressCompletedEventHandler(object sender, wsGetCardHolderAddressCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCardHolderAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCardHolderAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCardHolderAddressOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCardHolderAddressOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetClientAdvisorCompletedEventHandler(object sender, wsGetClientAdvisorCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetClientAdvisorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetClientAdvisorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetClientAdvisorOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetClientAdvisorOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetConventionInformationCompletedEventHandler(object sender, wsGetConventionInformationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetConventionInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetConventionInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetConventionInformationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetConventionInformationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCountriesPhoneCodeCompletedEventHandler(object sender, wsGetCountriesPhoneCodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCountriesPhoneCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCountriesPhoneCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCountriesPhoneCodeOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCountriesPhoneCodeOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardInformationCompletedEventHandler(object sender, wsGetCreditCardInformationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCreditCardInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCreditCardInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCreditCardInformationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCreditCardInformationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardTokenCompletedEventHandler(object sender, wsGetCreditCardTokenCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCreditCardTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCreditCardTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCreditCardTokenOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCreditCardTokenOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardsForParametersCompletedEventHandler(object sender, wsGetCreditCardsForParametersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCreditCardsForParametersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCreditCardsForParametersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCreditCardsForParametersOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCreditCardsForParametersOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardsPaymentParamsCompletedEventHandler(object sender, wsGetCreditCardsPaymentParamsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCreditCardsPaymentParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCreditCardsPaymentParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCreditCardsPaymentParamsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCreditCardsPaymentParamsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardsStatusCompletedEventHandler(object sender, wsGetCreditCardsStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCreditCardsStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCreditCardsStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCreditCardsStatusOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCreditCardsStatusOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditorsCompletedEventHandler(object sender, wsGetCreditorsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCreditorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCreditorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCreditorsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCreditorsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCurrentAccountsByBankCompletedEventHandler(object sender, wsGetCurrentAccountsByBankCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetCurrentAccountsByBankCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetCurrentAccountsByBankCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetCurrentAccountsByBankOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetCurrentAccountsByBankOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetDebitAccountsCompletedEventHandler(object sender, wsGetDebitAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetDebitAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetDebitAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetDebitAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetDebitAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetDestinationAccountsCompletedEventHandler(object sender, wsGetDestinationAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetDestinationAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetDestinationAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetDestinationAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetDestinationAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetDomiciliationCompletedEventHandler(object sender, wsGetDomiciliationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetDomiciliationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetDomiciliationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Domiciliation Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Domiciliation)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetDortelioRekeyCompletedEventHandler(object sender, wsGetDortelioRekeyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetDortelioRekeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetDortelioRekeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetDortelioRekeyOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetDortelioRekeyOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetElecDocumentsCompletedEventHandler(object sender, wsGetElecDocumentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetElecDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetElecDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetElecDocumentsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetElecDocumentsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetFAQCompletedEventHandler(object sender, wsGetFAQCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetFAQCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetFAQCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetFAQOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetFAQOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetGDPRConsentDataCompletedEventHandler(object sender, wsGetGDPRConsentDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetGDPRConsentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetGDPRConsentDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetGDPRConsentDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetGDPRConsentDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetIdentifierFromPushIdCompletedEventHandler(object sender, wsGetIdentifierFromPushIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetIdentifierFromPushIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetIdentifierFromPushIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetIdentifierFromPushIdOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetIdentifierFromPushIdOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetLicencesCompletedEventHandler(object sender, wsGetLicencesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetLicencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetLicencesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetLicencesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetLicencesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetLimitsCompletedEventHandler(object sender, wsGetLimitsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetLimitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetLimitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetLimitsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetLimitsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetMailCompletedEventHandler(object sender, wsGetMailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetMailOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetMailOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetMailObjectCompletedEventHandler(object sender, wsGetMailObjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetMailObjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetMailObjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetMailObjectOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetMailObjectOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetMifidQuestionnaireCompletedEventHandler(object sender, wsGetMifidQuestionnaireCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetMifidQuestionnaireCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetMifidQuestionnaireCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetMifidQuestionnaireOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetMifidQuestionnaireOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetMobileAccountsCompletedEventHandler(object sender, wsGetMobileAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetMobileAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetMobileAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetMobileAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetMobileAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetNewsCompletedEventHandler(object sender, wsGetNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetNewsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetNewsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetNewsDetailCompletedEventHandler(object sender, wsGetNewsDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetNewsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetNewsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetNewsDetailOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetNewsDetailOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetNotificationsCompletedEventHandler(object sender, wsGetNotificationsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetNotificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetNotificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetNotificationsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetNotificationsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetOrpeCompletedEventHandler(object sender, wsGetOrpeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetOrpeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetOrpeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Orpe Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Orpe)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFCompletedEventHandler(object sender, wsGetPDFCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPDFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPDFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetPDFOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetPDFOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFCostAndChargesCompletedEventHandler(object sender, wsGetPDFCostAndChargesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPDFCostAndChargesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPDFCostAndChargesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetPDFCostAndChargesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetPDFCostAndChargesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFExecutionCountCompletedEventHandler(object sender, wsGetPDFExecutionCountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPDFExecutionCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPDFExecutionCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetPDFExecutionCountOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetPDFExecutionCountOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFRibCompletedEventHandler(object sender, wsGetPDFRibCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPDFRibCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPDFRibCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetRIBOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetRIBOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFRoboCompletedEventHandler(object sender, wsGetPDFRoboCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPDFRoboCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPDFRoboCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetPDFRoboOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetPDFRoboOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPINChallengeCompletedEventHandler(object sender, wsGetPINChallengeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPINChallengeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPINChallengeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetPINChallengeOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetPINChallengeOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPdfEmailWithAttachmentsCompletedEventHandler(object sender, wsGetPdfEmailWithAttachmentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPdfEmailWithAttachmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPdfEmailWithAttachmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetPDFEmailWithAttachmentsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetPDFEmailWithAttachmentsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPortfolioCompletedEventHandler(object sender, wsGetPortfolioCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPortfolioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPortfolioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetPortfolioOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetPortfolioOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPushConfigurationCompletedEventHandler(object sender, wsGetPushConfigurationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPushConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPushConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetPushConfigurationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetPushConfigurationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPushStatusCompletedEventHandler(object sender, wsGetPushStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetPushStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetPushStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetPushStatusOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetPushStatusOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetRibAccountsCompletedEventHandler(object sender, wsGetRibAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetRibAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetRibAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetRibAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetRibAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetRoboConventionCompletedEventHandler(object sender, wsGetRoboConventionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetRoboConventionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetRoboConventionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetRoboConventionOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetRoboConventionOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetRoboDetailCompletedEventHandler(object sender, wsGetRoboDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetRoboDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetRoboDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetRoboDetailOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetRoboDetailOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetRoboInvestProfileCompletedEventHandler(object sender, wsGetRoboInvestProfileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetRoboInvestProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetRoboInvestProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetRoboInvestProfileOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetRoboInvestProfileOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetSecurityDetailCompletedEventHandler(object sender, wsGetSecurityDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetSecurityDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetSecurityDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetSecurityDetailOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetSecurityDetailOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetStoreItemStatusCompletedEventHandler(object sender, wsGetStoreItemStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetStoreItemStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetStoreItemStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetStoreItemStatusOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetStoreItemStatusOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetTemporaryLimitCompletedEventHandler(object sender, wsGetTemporaryLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsGetTemporaryLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsGetTemporaryLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsGetSnetTemporaryLimitOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsGetSnetTemporaryLimitOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleCreditCardLimitCompletedEventHandler(object sender, wsHandleCreditCardLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandleCreditCardLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandleCreditCardLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandleCreditCardLimitOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandleCreditCardLimitOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleDomiciliationCompletedEventHandler(object sender, wsHandleDomiciliationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandleDomiciliationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandleDomiciliationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandleDomiciliationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandleDomiciliationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleDortelioRekeyCompletedEventHandler(object sender, wsHandleDortelioRekeyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandleDortelioRekeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandleDortelioRekeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandleDortelioRekeyOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandleDortelioRekeyOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleElecDocumentsCompletedEventHandler(object sender, wsHandleElecDocumentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandleElecDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandleElecDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandleElecDocumentsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandleElecDocumentsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleNotificationsCompletedEventHandler(object sender, wsHandleNotificationsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandleNotificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandleNotificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandleNotificationsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandleNotificationsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleOrpeCompletedEventHandler(object sender, wsHandleOrpeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandleOrpeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandleOrpeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandleOrpeOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandleOrpeOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandlePaymentCompletedEventHandler(object sender, wsHandlePaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandlePaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandlePaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandlePaymentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandlePaymentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleRoboLifecycleCompletedEventHandler(object sender, wsHandleRoboLifecycleCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandleRoboLifecycleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandleRoboLifecycleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandleRoboLifecycleOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandleRoboLifecycleOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleRoboPaymentCompletedEventHandler(object sender, wsHandleRoboPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandleRoboPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandleRoboPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandleRoboPaymentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandleRoboPaymentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleRoboSubscriptionCompletedEventHandler(object sender, wsHandleRoboSubscriptionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsHandleRoboSubscriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsHandleRoboSubscriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsHandleRoboSubscriptionOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsHandleRoboSubscriptionOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsInitTemporaryLimitCompletedEventHandler(object sender, wsInitTemporaryLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsInitTemporaryLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsInitTemporaryLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsInitSnetTemporaryLimitOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsInitSnetTemporaryLimitOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsInitTestConnectionCompletedEventHandler(object sender, wsInitTestConnectionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsInitTestConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsInitTestConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsLogoutCompletedEventHandler(object sender, wsLogoutCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsLogoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsLogoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsLogoutOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsLogoutOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsMailsCompletedEventHandler(object sender, wsMailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsMailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsMailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsMailsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsMailsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsMarkMailReadCompletedEventHandler(object sender, wsMarkMailReadCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsMarkMailReadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsMarkMailReadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsMarkMailReadOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsMarkMailReadOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsMarkNewsAsSelectedCompletedEventHandler(object sender, wsMarkNewsAsSelectedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsMarkNewsAsSelectedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsMarkNewsAsSelectedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsMarkNewsAsSelectedOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsMarkNewsAsSelectedOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetConsentAuthorisationDetailsCompletedEventHandler(object sender, wsOBGetConsentAuthorisationDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOBGetConsentAuthorisationDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOBGetConsentAuthorisationDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOBGetConsentAuthorisationDetailsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOBGetConsentAuthorisationDetailsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetConsentAuthorisationsCompletedEventHandler(object sender, wsOBGetConsentAuthorisationsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOBGetConsentAuthorisationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOBGetConsentAuthorisationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOBGetConsentAuthorisationsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOBGetConsentAuthorisationsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetConsentRequestCompletedEventHandler(object sender, wsOBGetConsentRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOBGetConsentRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOBGetConsentRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOBGetConsentRequestOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOBGetConsentRequestOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetPageFromScopeCompletedEventHandler(object sender, wsOBGetPageFromScopeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOBGetPageFromScopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOBGetPageFromScopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOBGetPageFromScopeOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOBGetPageFromScopeOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetRecurringPaymentCompletedEventHandler(object sender, wsOBGetRecurringPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOBGetRecurringPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOBGetRecurringPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOBGetRecurringPaymentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOBGetRecurringPaymentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetSinglePaymentCompletedEventHandler(object sender, wsOBGetSinglePaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOBGetSinglePaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOBGetSinglePaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOBGetSinglePaymentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOBGetSinglePaymentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBHandleConsentAuthorisationCompletedEventHandler(object sender, wsOBHandleConsentAuthorisationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOBHandleConsentAuthorisationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOBHandleConsentAuthorisationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOBHandleConsentAuthorisationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOBHandleConsentAuthorisationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBHandlePaymentCompletedEventHandler(object sender, wsOBHandlePaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOBHandlePaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOBHandlePaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOBHandlePaymentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOBHandlePaymentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBHandleProductsForConsentCompletedEventHandler(object sender, wsOBHandleProductsForConsentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOBHandleProductsForConsentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOBHandleProductsForConsentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOBHandleProductsForConsentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOBHandleProductsForConsentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBGetDocumentSignatureCompletedEventHandler(object sender, wsOOBGetDocumentSignatureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOOBGetDocumentSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOOBGetDocumentSignatureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOOBGetDocumentSignatureOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOOBGetDocumentSignatureOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBGetPostOnBoardingSurveyCompletedEventHandler(object sender, wsOOBGetPostOnBoardingSurveyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOOBGetPostOnBoardingSurveyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOOBGetPostOnBoardingSurveyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOOBGetPostOnBoardingSurveyOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOOBGetPostOnBoardingSurveyOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBGetProductToSignCompletedEventHandler(object sender, wsOOBGetProductToSignCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOOBGetProductToSignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOOBGetProductToSignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOOBGetProductToSignOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOOBGetProductToSignOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBGetUploadDocumentCompletedEventHandler(object sender, wsOOBGetUploadDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOOBGetUploadDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOOBGetUploadDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOOBGetUploadDocumentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOOBGetUploadDocumentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBSetPostOnBoardingSurveyCompletedEventHandler(object sender, wsOOBSetPostOnBoardingSurveyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOOBSetPostOnBoardingSurveyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOOBSetPostOnBoardingSurveyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOOBSetPostOnBoardingSurveyOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOOBSetPostOnBoardingSurveyOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBSetSignedDocumentCompletedEventHandler(object sender, wsOOBSetSignedDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOOBSetSignedDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOOBSetSignedDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOOBSetSignedDocumentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOOBSetSignedDocumentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBSetUploadDocumentCompletedEventHandler(object sender, wsOOBSetUploadDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOOBSetUploadDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOOBSetUploadDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOOBSetUploadDocumentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOOBSetUploadDocumentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBStartApplicationCompletedEventHandler(object sender, wsOOBStartApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsOOBStartApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsOOBStartApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsOOBStartApplicationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsOOBStartApplicationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMAssignNewGoalCompletedEventHandler(object sender, wsPFMAssignNewGoalCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMAssignNewGoalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMAssignNewGoalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMAssignNewGoalOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMAssignNewGoalOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMComputeSimulationCompletedEventHandler(object sender, wsPFMComputeSimulationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMComputeSimulationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMComputeSimulationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMComputeSimulationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMComputeSimulationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetCurrentChargesInfoCompletedEventHandler(object sender, wsPFMGetCurrentChargesInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetCurrentChargesInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetCurrentChargesInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetCurrentChargesInfoOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetCurrentChargesInfoOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetDashboardCompletedEventHandler(object sender, wsPFMGetDashboardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetDashboardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetDashboardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetDashboardOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetDashboardOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetDebitAndSavingGoalAccountsCompletedEventHandler(object sender, wsPFMGetDebitAndSavingGoalAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetDebitAndSavingGoalAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetDebitAndSavingGoalAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetDebitAndSavingGoalAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetDebitAndSavingGoalAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetGoalsForAccountCompletedEventHandler(object sender, wsPFMGetGoalsForAccountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetGoalsForAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetGoalsForAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetGoalsForAccountOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetGoalsForAccountOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetIncomesAndExpensesCategoriesCompletedEventHandler(object sender, wsPFMGetIncomesAndExpensesCategoriesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetIncomesAndExpensesCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetIncomesAndExpensesCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetIncomesAndExpensesCategoriesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetIncomesAndExpensesCategoriesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetIncomesAndExpensesComparisonCompletedEventHandler(object sender, wsPFMGetIncomesAndExpensesComparisonCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetIncomesAndExpensesComparisonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetIncomesAndExpensesComparisonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetIncomesAndExpensesComparisonOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetIncomesAndExpensesComparisonOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetIncomesAndExpensesCompletedEventHandler(object sender, wsPFMGetIncomesAndExpensesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetIncomesAndExpensesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetIncomesAndExpensesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetIncomesAndExpensesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetIncomesAndExpensesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetIncomesAndExpensesTransactionsCompletedEventHandler(object sender, wsPFMGetIncomesAndExpensesTransactionsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetIncomesAndExpensesTransactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetIncomesAndExpensesTransactionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetIncomesAndExpensesTransactionsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetIncomesAndExpensesTransactionsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetOnboardingInformationCompletedEventHandler(object sender, wsPFMGetOnboardingInformationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetOnboardingInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetOnboardingInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetOnboardingInformationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetOnboardingInformationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetProductsCompletedEventHandler(object sender, wsPFMGetProductsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetProductsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetProductsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetProjectLibraryImagesCompletedEventHandler(object sender, wsPFMGetProjectLibraryImagesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetProjectLibraryImagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetProjectLibraryImagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetProjectLibraryImagesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetProjectLibraryImagesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetSavingGoalCompletedEventHandler(object sender, wsPFMGetSavingGoalCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetSavingGoalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetSavingGoalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetSavingGoalOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetSavingGoalOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetSavingGoalsCompletedEventHandler(object sender, wsPFMGetSavingGoalsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMGetSavingGoalsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMGetSavingGoalsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMGetSavingGoalsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMGetSavingGoalsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMHandleExclusionForTransactionCompletedEventHandler(object sender, wsPFMHandleExclusionForTransactionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMHandleExclusionForTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMHandleExclusionForTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMHandleExclusionForTransactionOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMHandleExclusionForTransactionOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMHandleSavingGoalCompletedEventHandler(object sender, wsPFMHandleSavingGoalCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMHandleSavingGoalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMHandleSavingGoalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMHandleSavingGoalOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMHandleSavingGoalOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMHandleSavingGoalTransactionCompletedEventHandler(object sender, wsPFMHandleSavingGoalTransactionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMHandleSavingGoalTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMHandleSavingGoalTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMHandleSavingGoalTransactionOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMHandleSavingGoalTransactionOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMSetOptInStatusCompletedEventHandler(object sender, wsPFMSetOptInStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMSetOptInStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMSetOptInStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMSetOptInStatusOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMSetOptInStatusOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMUpdateAccountStatusCompletedEventHandler(object sender, wsPFMUpdateAccountStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMUpdateAccountStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMUpdateAccountStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMUpdateAccountStatusOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMUpdateAccountStatusOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMUpdateCategoryForTransactionCompletedEventHandler(object sender, wsPFMUpdateCategoryForTransactionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPFMUpdateCategoryForTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPFMUpdateCategoryForTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPFMUpdateCategoryForTransactionOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPFMUpdateCategoryForTransactionOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLCreateLoanRecordCompletedEventHandler(object sender, wsPLCreateLoanRecordCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPLCreateLoanRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPLCreateLoanRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPLCreateLoanRecordOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPLCreateLoanRecordOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLGetLoanRecordCompletedEventHandler(object sender, wsPLGetLoanRecordCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPLGetLoanRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPLGetLoanRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPLGetLoanRecordOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPLGetLoanRecordOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLGetLoanSignatureCompletedEventHandler(object sender, wsPLGetLoanSignatureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPLGetLoanSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPLGetLoanSignatureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPLGetLoanSignatureOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPLGetLoanSignatureOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLGetLoanSimulationCompletedEventHandler(object sender, wsPLGetLoanSimulationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPLGetLoanSimulationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPLGetLoanSimulationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPLGetLoanSimulationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPLGetLoanSimulationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqCreateRequestCompletedEventHandler(object sender, wsPayconiqCreateRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqCreateRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqCreateRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqCreateRequestOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqCreateRequestOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqDashboardHistoryCompletedEventHandler(object sender, wsPayconiqDashboardHistoryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqDashboardHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqDashboardHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqDashboardHistoryOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqDashboardHistoryOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqDashboardRequestCompletedEventHandler(object sender, wsPayconiqDashboardRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqDashboardRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqDashboardRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqDashboardRequestOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqDashboardRequestOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqDeleteRequestCompletedEventHandler(object sender, wsPayconiqDeleteRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqDeleteRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqDeleteRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqDeleteRequestOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqDeleteRequestOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetBankTransferLimitsCompletedEventHandler(object sender, wsPayconiqGetBankTransferLimitsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqGetBankTransferLimitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqGetBankTransferLimitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqGetBankTransferLimitsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqGetBankTransferLimitsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetPaymentRequestSettingsCompletedEventHandler(object sender, wsPayconiqGetPaymentRequestSettingsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqGetPaymentRequestSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqGetPaymentRequestSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqGetPaymentRequestSettingsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqGetPaymentRequestSettingsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetRequestDetailCompletedEventHandler(object sender, wsPayconiqGetRequestDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqGetRequestDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqGetRequestDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqGetRequestDetailOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqGetRequestDetailOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetRequestsCompletedEventHandler(object sender, wsPayconiqGetRequestsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqGetRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqGetRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqGetRequestsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqGetRequestsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetUserInformationsCompletedEventHandler(object sender, wsPayconiqGetUserInformationsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqGetUserInformationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqGetUserInformationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqGetUserInformationsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqGetUserInformationsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqIdentifyDeeplinkCompletedEventHandler(object sender, wsPayconiqIdentifyDeeplinkCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqIdentifyDeeplinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqIdentifyDeeplinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqIdentifyDeeplinkOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqIdentifyDeeplinkOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqP2PInitiatePaymentCompletedEventHandler(object sender, wsPayconiqP2PInitiatePaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqP2PInitiatePaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqP2PInitiatePaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqP2PInitiatePaymentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqP2PInitiatePaymentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqP2PPaymentCompletedEventHandler(object sender, wsPayconiqP2PPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqP2PPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqP2PPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqP2PPaymentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqP2PPaymentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqPaymentCompletedEventHandler(object sender, wsPayconiqPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqPaymentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqPaymentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqRegisterCompletedEventHandler(object sender, wsPayconiqRegisterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqRegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqRegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqRegisterOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqRegisterOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqResendSmsCompletedEventHandler(object sender, wsPayconiqResendSmsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqResendSmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqResendSmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqResendSmsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqResendSmsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqScanQrCodeCompletedEventHandler(object sender, wsPayconiqScanQrCodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqScanQrCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqScanQrCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqScanQrCodeOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqScanQrCodeOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqSearchLatestContactsCompletedEventHandler(object sender, wsPayconiqSearchLatestContactsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqSearchLatestContactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqSearchLatestContactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqSearchLatestContactsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqSearchLatestContactsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqSearchUsersCompletedEventHandler(object sender, wsPayconiqSearchUsersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqSearchUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqSearchUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqSearchUsersOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqSearchUsersOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqUnregisterCompletedEventHandler(object sender, wsPayconiqUnregisterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqUnregisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqUnregisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqUnregisterOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqUnregisterOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqUpdateBankTransferLimitsCompletedEventHandler(object sender, wsPayconiqUpdateBankTransferLimitsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqUpdateBankTransferLimitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqUpdateBankTransferLimitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqUpdateBankTransferLimitsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqUpdateBankTransferLimitsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqUserAccountsAndPhoneNumbersCompletedEventHandler(object sender, wsPayconiqUserAccountsAndPhoneNumbersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqUserAccountsAndPhoneNumbersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqUserAccountsAndPhoneNumbersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqUserAccountsAndPhoneNumbersOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqUserAccountsAndPhoneNumbersOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqUserAccountsCompletedEventHandler(object sender, wsPayconiqUserAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqUserAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqUserAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqUserAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqUserAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqValidateSmsCompletedEventHandler(object sender, wsPayconiqValidateSmsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsPayconiqValidateSmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsPayconiqValidateSmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPayconiqValidateSmsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPayconiqValidateSmsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsProxyPingCompletedEventHandler(object sender, wsProxyPingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsProxyPingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsProxyPingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPingOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPingOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsRemoveBeneficiaryCompletedEventHandler(object sender, wsRemoveBeneficiaryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsRemoveBeneficiaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsRemoveBeneficiaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsRemoveBeneficiaryOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsRemoveBeneficiaryOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsRemovePINCompletedEventHandler(object sender, wsRemovePINCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsRemovePINCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsRemovePINCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsRemovePINOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsRemovePINOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsRenewSessionCompletedEventHandler(object sender, wsRenewSessionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsRenewSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsRenewSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsRenewSessionOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsRenewSessionOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsResetCreationPhaseCompletedEventHandler(object sender, wsResetCreationPhaseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsResetCreationPhaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsResetCreationPhaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsResetCreationPhaseOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsResetCreationPhaseOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionCancelOrderCompletedEventHandler(object sender, wsSPensionCancelOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSPensionCancelOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSPensionCancelOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSPensionCancelOrderOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSPensionCancelOrderOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionGetDetailsByYearCompletedEventHandler(object sender, wsSPensionGetDetailsByYearCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSPensionGetDetailsByYearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSPensionGetDetailsByYearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSPensionGetDetailsByYearOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSPensionGetDetailsByYearOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionGetDetailsCompletedEventHandler(object sender, wsSPensionGetDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSPensionGetDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSPensionGetDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSPensionGetDetailsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSPensionGetDetailsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionGetSimulationCompletedEventHandler(object sender, wsSPensionGetSimulationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSPensionGetSimulationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSPensionGetSimulationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSPensionGetSimulationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSPensionGetSimulationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionResumeOrderCompletedEventHandler(object sender, wsSPensionResumeOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSPensionResumeOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSPensionResumeOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSPensionResumeOrderOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSPensionResumeOrderOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionSignContractCompletedEventHandler(object sender, wsSPensionSignContractCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSPensionSignContractCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSPensionSignContractCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSPensionSignContractOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSPensionSignContractOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionStartApplicationCompletedEventHandler(object sender, wsSPensionStartApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSPensionStartApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSPensionStartApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSPensionStartApplicationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSPensionStartApplicationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionStartOrderCompletedEventHandler(object sender, wsSPensionStartOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSPensionStartOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSPensionStartOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSPensionStartOrderOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSPensionStartOrderOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionValidateOrderCompletedEventHandler(object sender, wsSPensionValidateOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSPensionValidateOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSPensionValidateOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSPensionValidateOrderOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSPensionValidateOrderOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSaveApplePayCardTokenLinkCompletedEventHandler(object sender, wsSaveApplePayCardTokenLinkCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSaveApplePayCardTokenLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSaveApplePayCardTokenLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSaveApplePayCardTokenLinkOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSaveApplePayCardTokenLinkOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSaveBeneficiaryCompletedEventHandler(object sender, wsSaveBeneficiaryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSaveBeneficiaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSaveBeneficiaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSaveBeneficiaryOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSaveBeneficiaryOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSaveCreditCardStatusCompletedEventHandler(object sender, wsSaveCreditCardStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSaveCreditCardStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSaveCreditCardStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSaveCreditCardStatusOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSaveCreditCardStatusOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSaveCreditCardsPaymentParamsCompletedEventHandler(object sender, wsSaveCreditCardsPaymentParamsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSaveCreditCardsPaymentParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSaveCreditCardsPaymentParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSaveCreditCardsPaymentParamsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSaveCreditCardsPaymentParamsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSearchForNewsCompletedEventHandler(object sender, wsSearchForNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSearchForNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSearchForNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSearchForNewsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSearchForNewsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesCancelOrderBookCompletedEventHandler(object sender, wsSecuritiesCancelOrderBookCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesCancelOrderBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesCancelOrderBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesCancelOrderBookOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesCancelOrderBookOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesFinancialInstrumentsCompleteCompletedEventHandler(object sender, wsSecuritiesFinancialInstrumentsCompleteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesFinancialInstrumentsCompleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesFinancialInstrumentsCompleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesFinancialInstrumentsCompleteOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesFinancialInstrumentsCompleteOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesFinancialInstrumentsOverviewCompletedEventHandler(object sender, wsSecuritiesFinancialInstrumentsOverviewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesFinancialInstrumentsOverviewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesFinancialInstrumentsOverviewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesFinancialInstrumentsOverviewOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesFinancialInstrumentsOverviewOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGenerateMifidReportCompletedEventHandler(object sender, wsSecuritiesGenerateMifidReportCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesGenerateMifidReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesGenerateMifidReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesGenerateMifidReportOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesGenerateMifidReportOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGetOrderBookCompletedEventHandler(object sender, wsSecuritiesGetOrderBookCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesGetOrderBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesGetOrderBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesGetOrderBookOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesGetOrderBookOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGetPortfolioCompletedEventHandler(object sender, wsSecuritiesGetPortfolioCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesGetPortfolioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesGetPortfolioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesGetPortfolioOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesGetPortfolioOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGetSecuritiesCompletedEventHandler(object sender, wsSecuritiesGetSecuritiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesGetSecuritiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesGetSecuritiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesGetSecuritiesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesGetSecuritiesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGetSecurityFromIsinCompletedEventHandler(object sender, wsSecuritiesGetSecurityFromIsinCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesGetSecurityFromIsinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesGetSecurityFromIsinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesGetSecurityFromIsinOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesGetSecurityFromIsinOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesHandleSecurityCompletedEventHandler(object sender, wsSecuritiesHandleSecurityCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesHandleSecurityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesHandleSecurityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesHandleSecurityOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesHandleSecurityOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesOrderAccountsCompletedEventHandler(object sender, wsSecuritiesOrderAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesOrderAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesOrderAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesOrderAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesOrderAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesSearchSecuritiesCompletedEventHandler(object sender, wsSecuritiesSearchSecuritiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSecuritiesSearchSecuritiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSecuritiesSearchSecuritiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSecuritiesSearchSecuritiesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSecuritiesSearchSecuritiesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSendMailCompletedEventHandler(object sender, wsSendMailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSendMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSendMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSendMailOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSendMailOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSendMailWithAttachCompletedEventHandler(object sender, wsSendMailWithAttachCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSendMailWithAttachCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSendMailWithAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSendMailWithAttachOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSendMailWithAttachOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetCgoAcceptanceCompletedEventHandler(object sender, wsSetCgoAcceptanceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSetCgoAcceptanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSetCgoAcceptanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSetCgoAcceptanceOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSetCgoAcceptanceOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetGDPRConsentDataCompletedEventHandler(object sender, wsSetGDPRConsentDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSetGDPRConsentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSetGDPRConsentDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSetGDPRConsentDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSetGDPRConsentDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetPinCompletedEventHandler(object sender, wsSetPinCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSetPinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSetPinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSetPinOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSetPinOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetPushConfigurationCompletedEventHandler(object sender, wsSetPushConfigurationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSetPushConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSetPushConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSetPushConfigurationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSetPushConfigurationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetTemporaryLimitCompletedEventHandler(object sender, wsSetTemporaryLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSetTemporaryLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSetTemporaryLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSetSnetTemporaryLimitOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSetSnetTemporaryLimitOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSignDocWithDorteLioCompletedEventHandler(object sender, wsSignDocWithDorteLioCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSignDocWithDorteLioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSignDocWithDorteLioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSignDocWithDorteLioOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSignDocWithDorteLioOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSimplePingCompletedEventHandler(object sender, wsSimplePingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSimplePingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSimplePingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsPingOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsPingOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSitFinCompletedEventHandler(object sender, wsSitFinCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsSitFinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsSitFinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsSitFinOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsSitFinOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPConsentRedirectCompletedEventHandler(object sender, wsTPPConsentRedirectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsTPPConsentRedirectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsTPPConsentRedirectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsTPPConsentRedirectOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsTPPConsentRedirectOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPCreateConsentCompletedEventHandler(object sender, wsTPPCreateConsentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsTPPCreateConsentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsTPPCreateConsentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsTPPCreateConsentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsTPPCreateConsentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPDeleteConsentCompletedEventHandler(object sender, wsTPPDeleteConsentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsTPPDeleteConsentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsTPPDeleteConsentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsTPPDeleteConsentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsTPPDeleteConsentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPGetEligibleAccountsCompletedEventHandler(object sender, wsTPPGetEligibleAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsTPPGetEligibleAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsTPPGetEligibleAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsTPPGetEligibleAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsTPPGetEligibleAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPReNewConsentCompletedEventHandler(object sender, wsTPPReNewConsentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsTPPReNewConsentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsTPPReNewConsentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsTPPReNewConsentOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsTPPReNewConsentOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPSuggestBankCompletedEventHandler(object sender, wsTPPSuggestBankCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsTPPSuggestBankCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsTPPSuggestBankCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsTPPSuggestBankOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsTPPSuggestBankOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTestExceptionHandlingCompletedEventHandler(object sender, wsTestExceptionHandlingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsTestExceptionHandlingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsTestExceptionHandlingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTransactionHistoryCompletedEventHandler(object sender, wsTransactionHistoryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsTransactionHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsTransactionHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsTransactionHistoryOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsTransactionHistoryOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTransactionHistorySearchCompletedEventHandler(object sender, wsTransactionHistorySearchCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsTransactionHistorySearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsTransactionHistorySearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsTransactionHistorySearchOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsTransactionHistorySearchOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsUpdateMifidQuestionnaireCompletedEventHandler(object sender, wsUpdateMifidQuestionnaireCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsUpdateMifidQuestionnaireCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsUpdateMifidQuestionnaireCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsUpdateMifidQuestionnaireOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsUpdateMifidQuestionnaireOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOConfirmOrderCompletedEventHandler(object sender, wsVPOConfirmOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOConfirmOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOConfirmOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOConfirmOrderOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOConfirmOrderOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPODeleteOrderCompletedEventHandler(object sender, wsVPODeleteOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPODeleteOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPODeleteOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPODeleteOrderOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPODeleteOrderOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPODeleteProductCardCompletedEventHandler(object sender, wsVPODeleteProductCardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPODeleteProductCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPODeleteProductCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPODeleteProductCardOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPODeleteProductCardOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetAccountsCompletedEventHandler(object sender, wsVPOGetAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetAccountsForCcEdCompletedEventHandler(object sender, wsVPOGetAccountsForCcEdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetAccountsForCcEdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetAccountsForCcEdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetAccountsForCcEdOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetAccountsForCcEdOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetCardConfigurationDataCompletedEventHandler(object sender, wsVPOGetCardConfigurationDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetCardConfigurationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetCardConfigurationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetCardConfigurationDataOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetCardConfigurationDataOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetOrderSignatureCompletedEventHandler(object sender, wsVPOGetOrderSignatureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetOrderSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetOrderSignatureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetOrderSignatureOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetOrderSignatureOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetOrdersCompletedEventHandler(object sender, wsVPOGetOrdersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetOrdersOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetOrdersOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetOrdersSummaryCompletedEventHandler(object sender, wsVPOGetOrdersSummaryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetOrdersSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetOrdersSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetOrdersSummaryOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetOrdersSummaryOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetPDFSignatureCompletedEventHandler(object sender, wsVPOGetPDFSignatureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetPDFSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetPDFSignatureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetPDFSignatureOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetPDFSignatureOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetPackageAccountsCompletedEventHandler(object sender, wsVPOGetPackageAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetPackageAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetPackageAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetPackageAccountsOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetPackageAccountsOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetProductCardCompletedEventHandler(object sender, wsVPOGetProductCardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetProductCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetProductCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetProductCardOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetProductCardOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetProductCurrenciesCompletedEventHandler(object sender, wsVPOGetProductCurrenciesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetProductCurrenciesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetProductCurrenciesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetProductCurrenciesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetProductCurrenciesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetProductPackagesCompletedEventHandler(object sender, wsVPOGetProductPackagesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOGetProductPackagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOGetProductPackagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOGetProductPackagesOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOGetProductPackagesOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOHandleOrderCompletedEventHandler(object sender, wsVPOHandleOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOHandleOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOHandleOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOHandleOrderOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOHandleOrderOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOSaveCardConfigurationCompletedEventHandler(object sender, wsVPOSaveCardConfigurationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOSaveCardConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOSaveCardConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOSaveCardConfigurationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOSaveCardConfigurationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOStartApplicationCompletedEventHandler(object sender, wsVPOStartApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOStartApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOStartApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOStartApplicationOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOStartApplicationOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOStoreItemElligibilityCompletedEventHandler(object sender, wsVPOStoreItemElligibilityCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOStoreItemElligibilityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOStoreItemElligibilityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOStoreItemElligibilityOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOStoreItemElligibilityOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOValidateOrderCompletedEventHandler(object sender, wsVPOValidateOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVPOValidateOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVPOValidateOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVPOValidateOrderOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVPOValidateOrderOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVerifyPINCompletedEventHandler(object sender, wsVerifyPINCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class wsVerifyPINCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal wsVerifyPINCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public wsVerifyPINOut Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((wsVerifyPINOut)(this.results[0]));
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetDocumentCategoriesCompletedEventHandler(object sender, wsGetDocumentCategoriesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetDocumentCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetDocumentCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetEDocumentsCompletedEventHandler(object sender, wsGetEDocumentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetEDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetEDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetListAccountReceivedDocCompletedEventHandler(object sender, wsGetListAccountReceivedDocCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetListAccountReceivedDocCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetListAccountReceivedDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsIsPLelligibleCompletedEventHandler(object sender, wsIsPLelligibleCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsIsPLelligibleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsIsPLelligibleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsMailsAndDocumentCategoriesCompletedEventHandler(object sender, wsMailsAndDocumentCategoriesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsMailsAndDocumentCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsMailsAndDocumentCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLGetLoanSimulationDataCompletedEventHandler(object sender, wsPLGetLoanSimulationDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLGetLoanSimulationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLGetLoanSimulationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLIncomesExpensesCompletedEventHandler(object sender, wsPLIncomesExpensesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLIncomesExpensesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLIncomesExpensesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLLiquidationCompletedEventHandler(object sender, wsPLLiquidationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLLiquidationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLLiquidationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLRequestOverviewCompletedEventHandler(object sender, wsPLRequestOverviewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLRequestOverviewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLRequestOverviewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLResetStepCompletedEventHandler(object sender, wsPLResetStepCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLResetStepCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLResetStepCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLSaveContactPreferenceCompletedEventHandler(object sender, wsPLSaveContactPreferenceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLSaveContactPreferenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLSaveContactPreferenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLSaveIncomesExpensesCompletedEventHandler(object sender, wsPLSaveIncomesExpensesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLSaveIncomesExpensesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLSaveIncomesExpensesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLSaveLoanRecordCompletedEventHandler(object sender, wsPLSaveLoanRecordCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLSaveLoanRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLSaveLoanRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLSaveLoanSimulationCompletedEventHandler(object sender, wsPLSaveLoanSimulationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLSaveLoanSimulationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLSaveLoanSimulationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLStartApplicationCompletedEventHandler(object sender, wsPLStartApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLStartApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLStartApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

}
