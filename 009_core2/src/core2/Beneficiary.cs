using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace core2 {
	[GeneratedCodeAttribute("wsdl", "0.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.mobilebanking.example/")]
	public class Beneficiary : Client {
		public string contactCategory;

		public string bankName;
		public string bankCode;
		public Communication defaultCommunication;
		[DefaultValue(false)] public bool isRealBeneficiary;
		public string aliasBeneficiary;
		[DefaultValue(false)] public bool isUpdatable;
		[XmlIgnoreAttribute()] public bool isNewBeneficiary;
		[XmlIgnoreAttribute()] public bool shouldSaveBeneficiary;

		public Beneficiary() {
			isRealBeneficiary = false;
			isUpdatable = false;
		}

		public bool IsExistingBeneficiary() {
			return id != null && isRealBeneficiary;
		}

		public Beneficiary(Beneficiary orig) : this() {
			if (orig == null) { return; }

			if (orig.id != null) { id = new ID(orig.id); }

			if (orig.defaultCommunication != null) {
				defaultCommunication = new Communication(orig.defaultCommunication);
			}

			this.contactCategory = orig.contactCategory;
			this.iban = orig.iban;
			this.name = orig.name;
			this.bankName = orig.bankName;
			this.bankCode = orig.bankCode;
			this.isNewBeneficiary = orig.isNewBeneficiary;
			this.bankInfo = orig.bankInfo;
			this.aliasBeneficiary = orig.aliasBeneficiary;
			this.isUpdatable = orig.isUpdatable;
			this.isRealBeneficiary = orig.isRealBeneficiary;
		}


		private bool ContainsIgnoreCase(string text, string value) {
			if (text.IndexOf(value, System.StringComparison.OrdinalIgnoreCase) >= 0) return true;
			return false;
		}

		/// <summary>
		/// True when the name, the alias or the IBAN contains the text, whatever its case.
		/// </summary>
		public bool IsMatch(string pText) {
			return ContainsIgnoreCase(name ?? "", pText) || ContainsIgnoreCase(aliasBeneficiary ?? "", pText) || ContainsIgnoreCase(iban ?? "", pText);
		}

		public bool IsBridalixAccount() {
			return this.iban != null && this.iban.StartsWith("LU") &&
				   this.iban.Replace(" ", "").Length >= 7 &&
				   this.iban.Replace(" ", "").Substring(4, 3) == "111" ? true : false;
		}
	}
}
