/*
 * Open-banking replies of three kinds share one base, whose defaults give an empty description, no
 * LTContext and no acceptance. Consents check a later offer against their own TPP and IBANs.
 * Payments describe the amount and accounts. Dynamic linking gives a fixed translated description.
 */
using System;
using Newtonsoft.Json.Linq;

namespace core2
{
	/// <summary>
	/// An offer the user confirmed; a later offer passes when one confirmed before accepts it.
	/// </summary>
	public interface IOfferContext
	{
		bool Accept(IOfferContext pNew);
	}

	public class SGOpenBankResponse : wsResponse, IOfferContext
	{
		public string TppName { get; protected set;}
		public bool IsSpecific {get; protected set;}

		public virtual string GetDescription(OpenBankPageTypeEnum pPage){
			return string.Empty;
		}

		public virtual LTContext GetLTContext(string appLang){
			return null;
		}

		/// <summary>
		/// The base refuses every new offer, so only consents can accept one.
		/// </summary>
		public virtual bool Accept(IOfferContext pNew){
			return false;
		}
		
	}
	public class SGOpenBankConsent : SGOpenBankResponse
	{
		public string[] SpecificIbans{get; private set;}
		
		public override LTContext GetLTContext(string appLang){
			LTContext ltContext = new LTContext{
				Title = TranslationExtensions.TranslateOrDefault("ID0214", new Translation{
						de = "bitte best√§tigen Sie den Zugriff auf Konto-Informationen siehe nachfolgend an.",
						fr = "veuillez confirmer l'acces aux informations de compte etel que detaillees ci-dessous.",
						en = "please confirm access to account informations as detailed below."
					}.Get(appLang), Dict.Main),
				Key1 = TranslationExtensions.TranslateOrDefault("ID9999", new Translation{
						de = "Betrag",
						fr = "Montant",
						en = "Amount"
					}.Get(appLang), Dict.Main),
				Value1 = DeviceInfoBase.Now.ToString("EUR"),
				Key2 = TranslationExtensions.TranslateOrDefault("ID0093", "IBAN", Dict.Main)
			};
			// Set after construction because EllipsizeToFit is called on the context being built.
			ltContext.Value2 = ltContext.EllipsizeToFit(TppName);
			return ltContext;
		}

		public override bool Accept(IOfferContext pNew){
			SGOpenBankConsent newOc = pNew as SGOpenBankConsent;
			// A later offer passes only if it is a consent from the same TPP with a non-null IBAN
			// list.
			if(newOc == null || newOc.TppName != TppName || newOc.SpecificIbans == null) {
				return false;
			}
			// Each new IBAN, stripped of whitespace, must equal a stored IBAN exactly; stored
			// IBANs are not stripped. Example: new "AB 12" matches stored "AB12" but not stored
			// "AB 12". An empty new list passes.
			return Array.TrueForAll(newOc.SpecificIbans, iban => {
				string st = System.Text.RegularExpressions.Regex.Replace(iban, @"\s+", ""); // remove spaces
				return SpecificIbans != null && Array.Exists(SpecificIbans, orig => orig == st);
			});
		}
	}
	
	public class SGOpenBankPayment : SGOpenBankResponse
	{
		public string DebitIban{get; private set;}
		public string DestinationIban{get; private set;}
		public string Amount {get; private set;}

		public override string GetDescription(OpenBankPageTypeEnum pPage){
			// With no debit IBAN, the shorter ID0094 text omits the debit account. The page
			// argument does not change the result.
			return (string.IsNullOrEmpty(DebitIban))
				?TranslationExtensions.TranslateFormat("ID0094", new string[]{"Montant", this.Amount, "a destination de", DestinationIban})
				:TranslationExtensions.TranslateFormat("ID0097", new string[]{"Montant", this.Amount, "Compte debiteur", DebitIban, "a destination de", DestinationIban});
		}

		public override LTContext GetLTContext(string appLang){
			return new LTContext{
				Title = string.Empty,
				Key1 = TranslationExtensions.TranslateOrDefault("ID0113", new Translation{
						de = "Betrag",
						fr = "Montant",
						en = "Amount"
					}.Get(appLang), Dict.Main),
				Value1 = this.Amount,
				Key2 = TranslationExtensions.TranslateOrDefault("ID0089", "IBAN", Dict.Main),
				Value2 = DestinationIban
			};
		}
	}
	
	public class SGOpenBankDynamicLinking : SGOpenBankResponse
	{
		JObject jObject;
		
		public SGOpenBankDynamicLinking(JObject pJObject): base(){
			jObject = pJObject;
		}

		public override string GetDescription(OpenBankPageTypeEnum pPage){
			return TranslationExtensions.Translate("ID0127", Dict.Main);
		}
		
	}
}
