#pragma warning disable 1591

namespace core2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void SendMobileDebugScreenshotCompletedEventHandler(object sender, SendMobileDebugScreenshotCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class SendMobileDebugScreenshotCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SendMobileDebugScreenshotCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void TechnicalPingCompletedEventHandler(object sender, TechnicalPingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class TechnicalPingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal TechnicalPingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void testChargeCompletedEventHandler(object sender, testChargeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class testChargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal testChargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsAuthFinalizeCompletedEventHandler(object sender, wsAuthFinalizeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsAuthFinalizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsAuthFinalizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsAuthFinalizeUpgradeCompletedEventHandler(object sender, wsAuthFinalizeUpgradeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsAuthFinalizeUpgradeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsAuthFinalizeUpgradeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsBlockConventionCompletedEventHandler(object sender, wsBlockConventionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsBlockConventionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsBlockConventionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUDashBoardCompletedEventHandler(object sender, wsCDUDashBoardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUDashBoardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUDashBoardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUDeleteProfilPictureCompletedEventHandler(object sender, wsCDUDeleteProfilPictureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUDeleteProfilPictureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUDeleteProfilPictureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUFlagsCompletedEventHandler(object sender, wsCDUFlagsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUFlagsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUFlagsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetAddressDataCompletedEventHandler(object sender, wsCDUGetAddressDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetAddressDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetAddressDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetCityStreetListCompletedEventHandler(object sender, wsCDUGetCityStreetListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetCityStreetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetCityStreetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetContactDataCompletedEventHandler(object sender, wsCDUGetContactDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetContactDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetContactDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetCountryListCompletedEventHandler(object sender, wsCDUGetCountryListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetCountryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetCountryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetIdentityDocumentCompletedEventHandler(object sender, wsCDUGetIdentityDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetIdentityDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetIdentityDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetProfDataCompletedEventHandler(object sender, wsCDUGetProfDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetProfDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetProfDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetProfessionalDataCompletedEventHandler(object sender, wsCDUGetProfessionalDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetProfessionalDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetProfessionalDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetProfessionalDataListCompletedEventHandler(object sender, wsCDUGetProfessionalDataListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetProfessionalDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetProfessionalDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetProfilePictureCompletedEventHandler(object sender, wsCDUGetProfilePictureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetProfilePictureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetProfilePictureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUGetTaxDataCompletedEventHandler(object sender, wsCDUGetTaxDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUGetTaxDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUGetTaxDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUProfessionalDataSearchCompletedEventHandler(object sender, wsCDUProfessionalDataSearchCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUProfessionalDataSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUProfessionalDataSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveAddressDataCompletedEventHandler(object sender, wsCDUSaveAddressDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUSaveAddressDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUSaveAddressDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveContactDataCompletedEventHandler(object sender, wsCDUSaveContactDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUSaveContactDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUSaveContactDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveIdentityDocumentCompletedEventHandler(object sender, wsCDUSaveIdentityDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUSaveIdentityDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUSaveIdentityDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveProfessionnalDataCompletedEventHandler(object sender, wsCDUSaveProfessionnalDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUSaveProfessionnalDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUSaveProfessionnalDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveProfilePictureCompletedEventHandler(object sender, wsCDUSaveProfilePictureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUSaveProfilePictureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUSaveProfilePictureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveRevueCompletedEventHandler(object sender, wsCDUSaveRevueCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUSaveRevueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUSaveRevueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCDUSaveTaxDataCompletedEventHandler(object sender, wsCDUSaveTaxDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCDUSaveTaxDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCDUSaveTaxDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCancelFutureMovementCompletedEventHandler(object sender, wsCancelFutureMovementCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCancelFutureMovementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCancelFutureMovementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCardPinChangeCompletedEventHandler(object sender, wsCardPinChangeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCardPinChangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCardPinChangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCediesGetDashboardCompletedEventHandler(object sender, wsCediesGetDashboardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCediesGetDashboardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCediesGetDashboardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCediesRequestLiquidationCompletedEventHandler(object sender, wsCediesRequestLiquidationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCediesRequestLiquidationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCediesRequestLiquidationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCediesStartApplicationCompletedEventHandler(object sender, wsCediesStartApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCediesStartApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCediesStartApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCediesValidateScannedDataCompletedEventHandler(object sender, wsCediesValidateScannedDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCediesValidateScannedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCediesValidateScannedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsChangeProductAliasCompletedEventHandler(object sender, wsChangeProductAliasCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsChangeProductAliasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsChangeProductAliasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsCheckCodeBicCompletedEventHandler(object sender, wsCheckCodeBicCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsCheckCodeBicCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsCheckCodeBicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsConfirmNewsCompletedEventHandler(object sender, wsConfirmNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsConfirmNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsConfirmNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDeclineNewsCompletedEventHandler(object sender, wsDeclineNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsDeclineNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsDeclineNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDeleteMailCompletedEventHandler(object sender, wsDeleteMailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsDeleteMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsDeleteMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDeleteSelectedNewsCompletedEventHandler(object sender, wsDeleteSelectedNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsDeleteSelectedNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsDeleteSelectedNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDemandCreditorChangeCompletedEventHandler(object sender, wsDemandCreditorChangeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsDemandCreditorChangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsDemandCreditorChangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDigicashGetAccountsCompletedEventHandler(object sender, wsDigicashGetAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsDigicashGetAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsDigicashGetAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsDigicashInscriptionCompletedEventHandler(object sender, wsDigicashInscriptionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsDigicashInscriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsDigicashInscriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsElbaPingCompletedEventHandler(object sender, wsElbaPingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsElbaPingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsElbaPingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsFinSitDashboardCompletedEventHandler(object sender, wsFinSitDashboardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsFinSitDashboardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsFinSitDashboardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsFutureMovementsCompletedEventHandler(object sender, wsFutureMovementsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsFutureMovementsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsFutureMovementsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsFutureMovementsExtendedCompletedEventHandler(object sender, wsFutureMovementsExtendedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsFutureMovementsExtendedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsFutureMovementsExtendedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetAccountInformationCompletedEventHandler(object sender, wsGetAccountInformationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetAccountInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetAccountInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetActiveSnetLimitCompletedEventHandler(object sender, wsGetActiveSnetLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetActiveSnetLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetActiveSnetLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetAllRecurrentPaymentsCompletedEventHandler(object sender, wsGetAllRecurrentPaymentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetAllRecurrentPaymentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetAllRecurrentPaymentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetApplePayCardPayLoadCompletedEventHandler(object sender, wsGetApplePayCardPayLoadCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetApplePayCardPayLoadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetApplePayCardPayLoadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetApplePayEligibleCardCompletedEventHandler(object sender, wsGetApplePayEligibleCardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetApplePayEligibleCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetApplePayEligibleCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetBeneficiariesCompletedEventHandler(object sender, wsGetBeneficiariesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetBeneficiariesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetBeneficiariesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCardDetailsCompletedEventHandler(object sender, wsGetCardDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCardDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCardDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCardHolderAddressCompletedEventHandler(object sender, wsGetCardHolderAddressCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCardHolderAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCardHolderAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetClientAdvisorCompletedEventHandler(object sender, wsGetClientAdvisorCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetClientAdvisorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetClientAdvisorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetConventionInformationCompletedEventHandler(object sender, wsGetConventionInformationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetConventionInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetConventionInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCountriesPhoneCodeCompletedEventHandler(object sender, wsGetCountriesPhoneCodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCountriesPhoneCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCountriesPhoneCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardInformationCompletedEventHandler(object sender, wsGetCreditCardInformationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCreditCardInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCreditCardInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardTokenCompletedEventHandler(object sender, wsGetCreditCardTokenCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCreditCardTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCreditCardTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardsForParametersCompletedEventHandler(object sender, wsGetCreditCardsForParametersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCreditCardsForParametersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCreditCardsForParametersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardsPaymentParamsCompletedEventHandler(object sender, wsGetCreditCardsPaymentParamsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCreditCardsPaymentParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCreditCardsPaymentParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditCardsStatusCompletedEventHandler(object sender, wsGetCreditCardsStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCreditCardsStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCreditCardsStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCreditorsCompletedEventHandler(object sender, wsGetCreditorsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCreditorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCreditorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetCurrentAccountsByBankCompletedEventHandler(object sender, wsGetCurrentAccountsByBankCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetCurrentAccountsByBankCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetCurrentAccountsByBankCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetDebitAccountsCompletedEventHandler(object sender, wsGetDebitAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetDebitAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetDebitAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetDestinationAccountsCompletedEventHandler(object sender, wsGetDestinationAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetDestinationAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetDestinationAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetDomiciliationCompletedEventHandler(object sender, wsGetDomiciliationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetDomiciliationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetDomiciliationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetDortelioRekeyCompletedEventHandler(object sender, wsGetDortelioRekeyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetDortelioRekeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetDortelioRekeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetElecDocumentsCompletedEventHandler(object sender, wsGetElecDocumentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetElecDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetElecDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetFAQCompletedEventHandler(object sender, wsGetFAQCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetFAQCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetFAQCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetGDPRConsentDataCompletedEventHandler(object sender, wsGetGDPRConsentDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetGDPRConsentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetGDPRConsentDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetIdentifierFromPushIdCompletedEventHandler(object sender, wsGetIdentifierFromPushIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetIdentifierFromPushIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetIdentifierFromPushIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetLicencesCompletedEventHandler(object sender, wsGetLicencesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetLicencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetLicencesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetLimitsCompletedEventHandler(object sender, wsGetLimitsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetLimitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetLimitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetMailCompletedEventHandler(object sender, wsGetMailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetMailObjectCompletedEventHandler(object sender, wsGetMailObjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetMailObjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetMailObjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetMifidQuestionnaireCompletedEventHandler(object sender, wsGetMifidQuestionnaireCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetMifidQuestionnaireCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetMifidQuestionnaireCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetMobileAccountsCompletedEventHandler(object sender, wsGetMobileAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetMobileAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetMobileAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetNewsCompletedEventHandler(object sender, wsGetNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetNewsDetailCompletedEventHandler(object sender, wsGetNewsDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetNewsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetNewsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetNotificationsCompletedEventHandler(object sender, wsGetNotificationsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetNotificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetNotificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetOrpeCompletedEventHandler(object sender, wsGetOrpeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetOrpeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetOrpeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFCompletedEventHandler(object sender, wsGetPDFCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPDFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPDFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFCostAndChargesCompletedEventHandler(object sender, wsGetPDFCostAndChargesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPDFCostAndChargesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPDFCostAndChargesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFExecutionCountCompletedEventHandler(object sender, wsGetPDFExecutionCountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPDFExecutionCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPDFExecutionCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFRibCompletedEventHandler(object sender, wsGetPDFRibCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPDFRibCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPDFRibCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPDFRoboCompletedEventHandler(object sender, wsGetPDFRoboCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPDFRoboCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPDFRoboCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPINChallengeCompletedEventHandler(object sender, wsGetPINChallengeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPINChallengeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPINChallengeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPdfEmailWithAttachmentsCompletedEventHandler(object sender, wsGetPdfEmailWithAttachmentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPdfEmailWithAttachmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPdfEmailWithAttachmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPortfolioCompletedEventHandler(object sender, wsGetPortfolioCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPortfolioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPortfolioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPushConfigurationCompletedEventHandler(object sender, wsGetPushConfigurationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPushConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPushConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetPushStatusCompletedEventHandler(object sender, wsGetPushStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetPushStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetPushStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetRibAccountsCompletedEventHandler(object sender, wsGetRibAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetRibAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetRibAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetRoboConventionCompletedEventHandler(object sender, wsGetRoboConventionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetRoboConventionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetRoboConventionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetRoboDetailCompletedEventHandler(object sender, wsGetRoboDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetRoboDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetRoboDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetRoboInvestProfileCompletedEventHandler(object sender, wsGetRoboInvestProfileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetRoboInvestProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetRoboInvestProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetSecurityDetailCompletedEventHandler(object sender, wsGetSecurityDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetSecurityDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetSecurityDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetStoreItemStatusCompletedEventHandler(object sender, wsGetStoreItemStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetStoreItemStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetStoreItemStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsGetTemporaryLimitCompletedEventHandler(object sender, wsGetTemporaryLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsGetTemporaryLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsGetTemporaryLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleCreditCardLimitCompletedEventHandler(object sender, wsHandleCreditCardLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandleCreditCardLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandleCreditCardLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleDomiciliationCompletedEventHandler(object sender, wsHandleDomiciliationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandleDomiciliationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandleDomiciliationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleDortelioRekeyCompletedEventHandler(object sender, wsHandleDortelioRekeyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandleDortelioRekeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandleDortelioRekeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleElecDocumentsCompletedEventHandler(object sender, wsHandleElecDocumentsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandleElecDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandleElecDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleNotificationsCompletedEventHandler(object sender, wsHandleNotificationsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandleNotificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandleNotificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleOrpeCompletedEventHandler(object sender, wsHandleOrpeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandleOrpeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandleOrpeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandlePaymentCompletedEventHandler(object sender, wsHandlePaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandlePaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandlePaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleRoboLifecycleCompletedEventHandler(object sender, wsHandleRoboLifecycleCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandleRoboLifecycleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandleRoboLifecycleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleRoboPaymentCompletedEventHandler(object sender, wsHandleRoboPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandleRoboPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandleRoboPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsHandleRoboSubscriptionCompletedEventHandler(object sender, wsHandleRoboSubscriptionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsHandleRoboSubscriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsHandleRoboSubscriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsInitTemporaryLimitCompletedEventHandler(object sender, wsInitTemporaryLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsInitTemporaryLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsInitTemporaryLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsInitTestConnectionCompletedEventHandler(object sender, wsInitTestConnectionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsInitTestConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsInitTestConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsLogoutCompletedEventHandler(object sender, wsLogoutCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsLogoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsLogoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsMailsCompletedEventHandler(object sender, wsMailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsMailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsMailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsMarkMailReadCompletedEventHandler(object sender, wsMarkMailReadCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsMarkMailReadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsMarkMailReadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsMarkNewsAsSelectedCompletedEventHandler(object sender, wsMarkNewsAsSelectedCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsMarkNewsAsSelectedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsMarkNewsAsSelectedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetConsentAuthorisationDetailsCompletedEventHandler(object sender, wsOBGetConsentAuthorisationDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOBGetConsentAuthorisationDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOBGetConsentAuthorisationDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetConsentAuthorisationsCompletedEventHandler(object sender, wsOBGetConsentAuthorisationsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOBGetConsentAuthorisationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOBGetConsentAuthorisationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetConsentRequestCompletedEventHandler(object sender, wsOBGetConsentRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOBGetConsentRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOBGetConsentRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetPageFromScopeCompletedEventHandler(object sender, wsOBGetPageFromScopeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOBGetPageFromScopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOBGetPageFromScopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetRecurringPaymentCompletedEventHandler(object sender, wsOBGetRecurringPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOBGetRecurringPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOBGetRecurringPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBGetSinglePaymentCompletedEventHandler(object sender, wsOBGetSinglePaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOBGetSinglePaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOBGetSinglePaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBHandleConsentAuthorisationCompletedEventHandler(object sender, wsOBHandleConsentAuthorisationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOBHandleConsentAuthorisationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOBHandleConsentAuthorisationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBHandlePaymentCompletedEventHandler(object sender, wsOBHandlePaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOBHandlePaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOBHandlePaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOBHandleProductsForConsentCompletedEventHandler(object sender, wsOBHandleProductsForConsentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOBHandleProductsForConsentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOBHandleProductsForConsentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBGetDocumentSignatureCompletedEventHandler(object sender, wsOOBGetDocumentSignatureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOOBGetDocumentSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOOBGetDocumentSignatureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBGetPostOnBoardingSurveyCompletedEventHandler(object sender, wsOOBGetPostOnBoardingSurveyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOOBGetPostOnBoardingSurveyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOOBGetPostOnBoardingSurveyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBGetProductToSignCompletedEventHandler(object sender, wsOOBGetProductToSignCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOOBGetProductToSignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOOBGetProductToSignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBGetUploadDocumentCompletedEventHandler(object sender, wsOOBGetUploadDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOOBGetUploadDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOOBGetUploadDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBSetPostOnBoardingSurveyCompletedEventHandler(object sender, wsOOBSetPostOnBoardingSurveyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOOBSetPostOnBoardingSurveyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOOBSetPostOnBoardingSurveyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBSetSignedDocumentCompletedEventHandler(object sender, wsOOBSetSignedDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOOBSetSignedDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOOBSetSignedDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBSetUploadDocumentCompletedEventHandler(object sender, wsOOBSetUploadDocumentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOOBSetUploadDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOOBSetUploadDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsOOBStartApplicationCompletedEventHandler(object sender, wsOOBStartApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsOOBStartApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsOOBStartApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMAssignNewGoalCompletedEventHandler(object sender, wsPFMAssignNewGoalCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMAssignNewGoalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMAssignNewGoalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMComputeSimulationCompletedEventHandler(object sender, wsPFMComputeSimulationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMComputeSimulationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMComputeSimulationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetCurrentChargesInfoCompletedEventHandler(object sender, wsPFMGetCurrentChargesInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetCurrentChargesInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetCurrentChargesInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetDashboardCompletedEventHandler(object sender, wsPFMGetDashboardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetDashboardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetDashboardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetDebitAndSavingGoalAccountsCompletedEventHandler(object sender, wsPFMGetDebitAndSavingGoalAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetDebitAndSavingGoalAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetDebitAndSavingGoalAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetGoalsForAccountCompletedEventHandler(object sender, wsPFMGetGoalsForAccountCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetGoalsForAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetGoalsForAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetIncomesAndExpensesCategoriesCompletedEventHandler(object sender, wsPFMGetIncomesAndExpensesCategoriesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetIncomesAndExpensesCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetIncomesAndExpensesCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetIncomesAndExpensesComparisonCompletedEventHandler(object sender, wsPFMGetIncomesAndExpensesComparisonCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetIncomesAndExpensesComparisonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetIncomesAndExpensesComparisonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetIncomesAndExpensesCompletedEventHandler(object sender, wsPFMGetIncomesAndExpensesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetIncomesAndExpensesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetIncomesAndExpensesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetIncomesAndExpensesTransactionsCompletedEventHandler(object sender, wsPFMGetIncomesAndExpensesTransactionsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetIncomesAndExpensesTransactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetIncomesAndExpensesTransactionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetOnboardingInformationCompletedEventHandler(object sender, wsPFMGetOnboardingInformationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetOnboardingInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetOnboardingInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetProductsCompletedEventHandler(object sender, wsPFMGetProductsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetProjectLibraryImagesCompletedEventHandler(object sender, wsPFMGetProjectLibraryImagesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetProjectLibraryImagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetProjectLibraryImagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetSavingGoalCompletedEventHandler(object sender, wsPFMGetSavingGoalCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetSavingGoalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetSavingGoalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMGetSavingGoalsCompletedEventHandler(object sender, wsPFMGetSavingGoalsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMGetSavingGoalsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMGetSavingGoalsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMHandleExclusionForTransactionCompletedEventHandler(object sender, wsPFMHandleExclusionForTransactionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMHandleExclusionForTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMHandleExclusionForTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMHandleSavingGoalCompletedEventHandler(object sender, wsPFMHandleSavingGoalCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMHandleSavingGoalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMHandleSavingGoalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMHandleSavingGoalTransactionCompletedEventHandler(object sender, wsPFMHandleSavingGoalTransactionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMHandleSavingGoalTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMHandleSavingGoalTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMSetOptInStatusCompletedEventHandler(object sender, wsPFMSetOptInStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMSetOptInStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMSetOptInStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMUpdateAccountStatusCompletedEventHandler(object sender, wsPFMUpdateAccountStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMUpdateAccountStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMUpdateAccountStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPFMUpdateCategoryForTransactionCompletedEventHandler(object sender, wsPFMUpdateCategoryForTransactionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPFMUpdateCategoryForTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPFMUpdateCategoryForTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLCreateLoanRecordCompletedEventHandler(object sender, wsPLCreateLoanRecordCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLCreateLoanRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLCreateLoanRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLGetLoanRecordCompletedEventHandler(object sender, wsPLGetLoanRecordCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLGetLoanRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLGetLoanRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLGetLoanSignatureCompletedEventHandler(object sender, wsPLGetLoanSignatureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLGetLoanSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLGetLoanSignatureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPLGetLoanSimulationCompletedEventHandler(object sender, wsPLGetLoanSimulationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPLGetLoanSimulationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPLGetLoanSimulationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqCreateRequestCompletedEventHandler(object sender, wsPayconiqCreateRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqCreateRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqCreateRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqDashboardHistoryCompletedEventHandler(object sender, wsPayconiqDashboardHistoryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqDashboardHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqDashboardHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqDashboardRequestCompletedEventHandler(object sender, wsPayconiqDashboardRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqDashboardRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqDashboardRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqDeleteRequestCompletedEventHandler(object sender, wsPayconiqDeleteRequestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqDeleteRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqDeleteRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetBankTransferLimitsCompletedEventHandler(object sender, wsPayconiqGetBankTransferLimitsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqGetBankTransferLimitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqGetBankTransferLimitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetPaymentRequestSettingsCompletedEventHandler(object sender, wsPayconiqGetPaymentRequestSettingsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqGetPaymentRequestSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqGetPaymentRequestSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetRequestDetailCompletedEventHandler(object sender, wsPayconiqGetRequestDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqGetRequestDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqGetRequestDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetRequestsCompletedEventHandler(object sender, wsPayconiqGetRequestsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqGetRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqGetRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqGetUserInformationsCompletedEventHandler(object sender, wsPayconiqGetUserInformationsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqGetUserInformationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqGetUserInformationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqIdentifyDeeplinkCompletedEventHandler(object sender, wsPayconiqIdentifyDeeplinkCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqIdentifyDeeplinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqIdentifyDeeplinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqP2PInitiatePaymentCompletedEventHandler(object sender, wsPayconiqP2PInitiatePaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqP2PInitiatePaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqP2PInitiatePaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqP2PPaymentCompletedEventHandler(object sender, wsPayconiqP2PPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqP2PPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqP2PPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqPaymentCompletedEventHandler(object sender, wsPayconiqPaymentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqRegisterCompletedEventHandler(object sender, wsPayconiqRegisterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqRegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqRegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqResendSmsCompletedEventHandler(object sender, wsPayconiqResendSmsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqResendSmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqResendSmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqScanQrCodeCompletedEventHandler(object sender, wsPayconiqScanQrCodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqScanQrCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqScanQrCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqSearchLatestContactsCompletedEventHandler(object sender, wsPayconiqSearchLatestContactsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqSearchLatestContactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqSearchLatestContactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqSearchUsersCompletedEventHandler(object sender, wsPayconiqSearchUsersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqSearchUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqSearchUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqUnregisterCompletedEventHandler(object sender, wsPayconiqUnregisterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqUnregisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqUnregisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqUpdateBankTransferLimitsCompletedEventHandler(object sender, wsPayconiqUpdateBankTransferLimitsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqUpdateBankTransferLimitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqUpdateBankTransferLimitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqUserAccountsAndPhoneNumbersCompletedEventHandler(object sender, wsPayconiqUserAccountsAndPhoneNumbersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqUserAccountsAndPhoneNumbersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqUserAccountsAndPhoneNumbersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqUserAccountsCompletedEventHandler(object sender, wsPayconiqUserAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqUserAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqUserAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsPayconiqValidateSmsCompletedEventHandler(object sender, wsPayconiqValidateSmsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsPayconiqValidateSmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsPayconiqValidateSmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsProxyPingCompletedEventHandler(object sender, wsProxyPingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsProxyPingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsProxyPingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsRemoveBeneficiaryCompletedEventHandler(object sender, wsRemoveBeneficiaryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsRemoveBeneficiaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsRemoveBeneficiaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsRemovePINCompletedEventHandler(object sender, wsRemovePINCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsRemovePINCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsRemovePINCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsRenewSessionCompletedEventHandler(object sender, wsRenewSessionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsRenewSessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsRenewSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsResetCreationPhaseCompletedEventHandler(object sender, wsResetCreationPhaseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsResetCreationPhaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsResetCreationPhaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionCancelOrderCompletedEventHandler(object sender, wsSPensionCancelOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSPensionCancelOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSPensionCancelOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionGetDetailsByYearCompletedEventHandler(object sender, wsSPensionGetDetailsByYearCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSPensionGetDetailsByYearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSPensionGetDetailsByYearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionGetDetailsCompletedEventHandler(object sender, wsSPensionGetDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSPensionGetDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSPensionGetDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionGetSimulationCompletedEventHandler(object sender, wsSPensionGetSimulationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSPensionGetSimulationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSPensionGetSimulationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionResumeOrderCompletedEventHandler(object sender, wsSPensionResumeOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSPensionResumeOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSPensionResumeOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionSignContractCompletedEventHandler(object sender, wsSPensionSignContractCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSPensionSignContractCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSPensionSignContractCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionStartApplicationCompletedEventHandler(object sender, wsSPensionStartApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSPensionStartApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSPensionStartApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionStartOrderCompletedEventHandler(object sender, wsSPensionStartOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSPensionStartOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSPensionStartOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSPensionValidateOrderCompletedEventHandler(object sender, wsSPensionValidateOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSPensionValidateOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSPensionValidateOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSaveApplePayCardTokenLinkCompletedEventHandler(object sender, wsSaveApplePayCardTokenLinkCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSaveApplePayCardTokenLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSaveApplePayCardTokenLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSaveBeneficiaryCompletedEventHandler(object sender, wsSaveBeneficiaryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSaveBeneficiaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSaveBeneficiaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSaveCreditCardStatusCompletedEventHandler(object sender, wsSaveCreditCardStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSaveCreditCardStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSaveCreditCardStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSaveCreditCardsPaymentParamsCompletedEventHandler(object sender, wsSaveCreditCardsPaymentParamsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSaveCreditCardsPaymentParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSaveCreditCardsPaymentParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSearchForNewsCompletedEventHandler(object sender, wsSearchForNewsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSearchForNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSearchForNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesCancelOrderBookCompletedEventHandler(object sender, wsSecuritiesCancelOrderBookCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesCancelOrderBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesCancelOrderBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesFinancialInstrumentsCompleteCompletedEventHandler(object sender, wsSecuritiesFinancialInstrumentsCompleteCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesFinancialInstrumentsCompleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesFinancialInstrumentsCompleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesFinancialInstrumentsOverviewCompletedEventHandler(object sender, wsSecuritiesFinancialInstrumentsOverviewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesFinancialInstrumentsOverviewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesFinancialInstrumentsOverviewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGenerateMifidReportCompletedEventHandler(object sender, wsSecuritiesGenerateMifidReportCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesGenerateMifidReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesGenerateMifidReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGetOrderBookCompletedEventHandler(object sender, wsSecuritiesGetOrderBookCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesGetOrderBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesGetOrderBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGetPortfolioCompletedEventHandler(object sender, wsSecuritiesGetPortfolioCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesGetPortfolioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesGetPortfolioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGetSecuritiesCompletedEventHandler(object sender, wsSecuritiesGetSecuritiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesGetSecuritiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesGetSecuritiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesGetSecurityFromIsinCompletedEventHandler(object sender, wsSecuritiesGetSecurityFromIsinCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesGetSecurityFromIsinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesGetSecurityFromIsinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesHandleSecurityCompletedEventHandler(object sender, wsSecuritiesHandleSecurityCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesHandleSecurityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesHandleSecurityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesOrderAccountsCompletedEventHandler(object sender, wsSecuritiesOrderAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesOrderAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesOrderAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSecuritiesSearchSecuritiesCompletedEventHandler(object sender, wsSecuritiesSearchSecuritiesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSecuritiesSearchSecuritiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSecuritiesSearchSecuritiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSendMailCompletedEventHandler(object sender, wsSendMailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSendMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSendMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSendMailWithAttachCompletedEventHandler(object sender, wsSendMailWithAttachCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSendMailWithAttachCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSendMailWithAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetCgoAcceptanceCompletedEventHandler(object sender, wsSetCgoAcceptanceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSetCgoAcceptanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSetCgoAcceptanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetGDPRConsentDataCompletedEventHandler(object sender, wsSetGDPRConsentDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSetGDPRConsentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSetGDPRConsentDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetPinCompletedEventHandler(object sender, wsSetPinCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSetPinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSetPinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetPushConfigurationCompletedEventHandler(object sender, wsSetPushConfigurationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSetPushConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSetPushConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSetTemporaryLimitCompletedEventHandler(object sender, wsSetTemporaryLimitCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSetTemporaryLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSetTemporaryLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSignDocWithDorteLioCompletedEventHandler(object sender, wsSignDocWithDorteLioCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSignDocWithDorteLioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSignDocWithDorteLioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSimplePingCompletedEventHandler(object sender, wsSimplePingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSimplePingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSimplePingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsSitFinCompletedEventHandler(object sender, wsSitFinCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsSitFinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsSitFinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPConsentRedirectCompletedEventHandler(object sender, wsTPPConsentRedirectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsTPPConsentRedirectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsTPPConsentRedirectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPCreateConsentCompletedEventHandler(object sender, wsTPPCreateConsentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsTPPCreateConsentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsTPPCreateConsentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPDeleteConsentCompletedEventHandler(object sender, wsTPPDeleteConsentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsTPPDeleteConsentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsTPPDeleteConsentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPGetEligibleAccountsCompletedEventHandler(object sender, wsTPPGetEligibleAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsTPPGetEligibleAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsTPPGetEligibleAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPReNewConsentCompletedEventHandler(object sender, wsTPPReNewConsentCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsTPPReNewConsentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsTPPReNewConsentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTPPSuggestBankCompletedEventHandler(object sender, wsTPPSuggestBankCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsTPPSuggestBankCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsTPPSuggestBankCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTestExceptionHandlingCompletedEventHandler(object sender, wsTestExceptionHandlingCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsTestExceptionHandlingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsTestExceptionHandlingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTransactionHistoryCompletedEventHandler(object sender, wsTransactionHistoryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsTransactionHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsTransactionHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsTransactionHistorySearchCompletedEventHandler(object sender, wsTransactionHistorySearchCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsTransactionHistorySearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsTransactionHistorySearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsUpdateMifidQuestionnaireCompletedEventHandler(object sender, wsUpdateMifidQuestionnaireCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsUpdateMifidQuestionnaireCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsUpdateMifidQuestionnaireCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOConfirmOrderCompletedEventHandler(object sender, wsVPOConfirmOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOConfirmOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOConfirmOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPODeleteOrderCompletedEventHandler(object sender, wsVPODeleteOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPODeleteOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPODeleteOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPODeleteProductCardCompletedEventHandler(object sender, wsVPODeleteProductCardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPODeleteProductCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPODeleteProductCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetAccountsCompletedEventHandler(object sender, wsVPOGetAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetAccountsForCcEdCompletedEventHandler(object sender, wsVPOGetAccountsForCcEdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetAccountsForCcEdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetAccountsForCcEdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetCardConfigurationDataCompletedEventHandler(object sender, wsVPOGetCardConfigurationDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetCardConfigurationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetCardConfigurationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetOrderSignatureCompletedEventHandler(object sender, wsVPOGetOrderSignatureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetOrderSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetOrderSignatureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetOrdersCompletedEventHandler(object sender, wsVPOGetOrdersCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetOrdersSummaryCompletedEventHandler(object sender, wsVPOGetOrdersSummaryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetOrdersSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetOrdersSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetPDFSignatureCompletedEventHandler(object sender, wsVPOGetPDFSignatureCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetPDFSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetPDFSignatureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetPackageAccountsCompletedEventHandler(object sender, wsVPOGetPackageAccountsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetPackageAccountsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetPackageAccountsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetProductCardCompletedEventHandler(object sender, wsVPOGetProductCardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetProductCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetProductCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetProductCurrenciesCompletedEventHandler(object sender, wsVPOGetProductCurrenciesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetProductCurrenciesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetProductCurrenciesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOGetProductPackagesCompletedEventHandler(object sender, wsVPOGetProductPackagesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOGetProductPackagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOGetProductPackagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOHandleOrderCompletedEventHandler(object sender, wsVPOHandleOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOHandleOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOHandleOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOSaveCardConfigurationCompletedEventHandler(object sender, wsVPOSaveCardConfigurationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOSaveCardConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOSaveCardConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOStartApplicationCompletedEventHandler(object sender, wsVPOStartApplicationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOStartApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOStartApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOStoreItemElligibilityCompletedEventHandler(object sender, wsVPOStoreItemElligibilityCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOStoreItemElligibilityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOStoreItemElligibilityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVPOValidateOrderCompletedEventHandler(object sender, wsVPOValidateOrderCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVPOValidateOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVPOValidateOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public delegate void wsVerifyPINCompletedEventHandler(object sender, wsVerifyPINCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    public partial class wsVerifyPINCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal wsVerifyPINCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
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
