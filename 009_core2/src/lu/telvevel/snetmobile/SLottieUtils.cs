/*
 * Returns the JSON text of a Lottie animation bundled in the app assets, chosen by an SLotties
 * value. Each case opens a fixed file under lotties/ through the current activity's AssetManager
 * and reads it to the end. Nothing is cached, so every call reads the file again. Values without a
 * case return an empty string.
 */
using Android.Content.Res;
using Newtonsoft.Json.Linq;
using System.IO;
using core2;

namespace lu.telvevel.snetmobile
{
	public static class SLottieUtils
	{
		/// <summary>
		/// Returns file contents, not a resource id. smobile.CurrentActivity has to be set when
		/// this is called. If the named asset is missing, AssetManager.Open throws a Java
		/// IOException and the default is never reached.
		/// </summary>
		public static string GetIdentifier(this SLotties pLottie)
		{
			switch (pLottie)
			{
				// Female and male variants of an animation read different files, so both assets
				// have to be bundled.
				case SLotties.HandshakeFemale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/Handshake_Uploaded.json")).ReadToEnd();
				case SLotties.HandshakeMale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/Handshake_Uploaded_Copy2.json")).ReadToEnd();
				case SLotties.BinocularsFemale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/binoculars_uploaded_new.json")).ReadToEnd();
				case SLotties.BinocularsMale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/Binoculars_Male.json")).ReadToEnd();
				// OoWelcomeIcons, InaugurationFemale and InaugurationMale all read the same
				// welcome_scr_icons.json.
				case SLotties.OoWelcomeIcons: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/welcome_scr_icons.json")).ReadToEnd();
				case SLotties.InaugurationFemale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/welcome_scr_icons.json")).ReadToEnd();
				case SLotties.InaugurationMale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/welcome_scr_icons.json")).ReadToEnd();
				case SLotties.Package: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/package-uploaded.json")).ReadToEnd();
				case SLotties.PhoneNumberFemale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/phonenumbericonload_uploaded.json")).ReadToEnd();
				case SLotties.PhoneNumberMale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/phonenumber_male.json")).ReadToEnd();
				case SLotties.RaceFemale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/race_uploaded.json")).ReadToEnd();
				case SLotties.RaceMale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/race_male.json")).ReadToEnd();
				case SLotties.SomethingWrongFemale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/somethingwent_female_uploaded.json")).ReadToEnd();
				case SLotties.SomethingWrongMale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/somethingwent_male.json")).ReadToEnd();
				case SLotties.SPensionPublicity: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/spension_webonly_uploaded.json")).ReadToEnd();
				// The two verification variants read fadein_oo_female_uploaded.json and
				// varificationanimation.json. Asset paths must match the bundled names exactly as
				// spelled.
				case SLotties.VerificationFemale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/fadein_oo_female_uploaded.json")).ReadToEnd();
				case SLotties.VerificationMale: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/varificationanimation.json")).ReadToEnd();
				case SLotties.PackageChoice: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/packagechoiceanimation.json")).ReadToEnd();
				case SLotties.Flag: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/changelanguage.json")).ReadToEnd();
				case SLotties.Signature: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/signature.json")).ReadToEnd();
				case SLotties.ChoosePackage: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/choosepackagelogo.json")).ReadToEnd();
				case SLotties.TransferExpenses: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/TransferExpenses.json")).ReadToEnd();
				case SLotties.TransferIncomes: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/TransferIncomes.json")).ReadToEnd();
				// PayconiqRainbowLoader reads SepaInstantPayment.json. File names need not match
				// enum names, and asset paths are case-sensitive, as in Handshake_Uploaded.json.
				case SLotties.PayconiqRainbowLoader: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/SepaInstantPayment.json")).ReadToEnd();
				case SLotties.CediesPublicity: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/pub-cedies-V1.json")).ReadToEnd();
				case SLotties.PaymentAnimmationFull: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/Visual_Animation_V12_Final_Full.json")).ReadToEnd();
				// Each of the four SpeedInvest steps reads its own *_call_silver.json file.
				case SLotties.SpeedInvestObjInv: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/Target_call_silver.json")).ReadToEnd();
				case SLotties.SpeedInvestFinSit: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/Plumet_call_silver.json")).ReadToEnd();
				case SLotties.SpeedInvestExp: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/Hourglase_call_silver.json")).ReadToEnd();
				case SLotties.SpeedInvestRisks: return new StreamReader(smobile.CurrentActivity.Assets.Open("lotties/Heart_call_silver.json")).ReadToEnd();
				// A value with no case yields string.Empty, not an exception.
				default: return string.Empty;
			}
		}
	}
}
