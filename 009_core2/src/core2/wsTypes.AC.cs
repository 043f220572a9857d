#pragma warning disable 1591

// Fields of the web-service types that the screens A–C read (the types are declared in wsTypes.*.cs).
namespace core2 {

    public partial class wsVPOGetAccountsForCcEdOut {
        public Account[] accounts;
    }

    public partial class CDUProfessionalDataDashBoard {
        public string CDUProfessionalDataStatusDescription;
        public string CDUProfessionalDataEmployerDescription;
        public string CDUProfessionalDataOccupationDescription;
    }

    public partial class wsCDUGetContactDataOut {
        public CDUContactData ContactData;
    }

    public partial class wsGetCountriesPhoneCodeOut {
        public CountryPhoneCode[] CountryPhoneCodes;
    }

    public partial class wsCDUSaveContactDataOut {
        public string errors;
    }

    public partial class wsCDUSaveAddressDataOut {
        public string errors;
    }

    public partial class AppEventProperty {
        public string name;
        public string value;
    }

    public partial class wsSaveBeneficiaryIn {
        public Beneficiary beneficiary;
    }

    public partial class wsRemoveBeneficiaryIn {
        public ID beneficiaryId;
    }

    public partial class wsGetDestinationAccountsOut {
        public Beneficiary[] destinationAccounts;
    }

    public partial class wsVPOGetOrderSignatureOut {
        public bool hasCession;
        public string basketId;
    }

    public partial class wsPFMGetProductsOut {
        public PFMProduct[] products;
    }
}
