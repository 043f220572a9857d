/*
 * Gathers shared pension feature pieces: a chart category with extra pension fields, a holder of
 * static presentation strings, and a JavaScript bridge that turns a JSON list of these categories
 * into chart data. The bridge also supplies translated no-data and chart-title labels.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace core2
{
	/// <summary>
	/// Preserve keeps every member through linking, since the JSON deserializer sets these fields
	/// by reflection and nothing else may reference them.
	/// </summary>
	[Preserve(AllMembers = true)]
	public class SPensionCategory : JavaScriptBridge.Category
	{
		public string SPensionDataType;

		public string GraphValueLabel;

		public string SPensionTextInfo;
	}
	/// <summary>
	/// Every member is a static string with no initializer, so each one stays null until something
	/// assigns it. The dashboard reads its user-action labels and the update-not-allowed message
	/// from here.
	/// </summary>
	public class SPensionPresentation
	{
		public static string DashboardNavBarSection;

		public static string DashboardNavBarPage;

		public static string DashboardAnalyse;

		public static string DashboardAmountTotal;

		public static string DashboardPerformance;

		public static string DashboardQuantity;

		public static string DashboardVNI;

		public static string DashboardSubfund;

		public static string DashboardFutureMovements;

		public static string DashboardYearMovements;

		public static string DashboardEvaluation;

		public static string DashboardUserActionChoice;

		public static string DashboardUserActionChangeAlias;

		public static string DashboardUserActionChangeDom;

		public static string DashboardUserActionInformation;

		public static string DashboardUserActionPayment;

		public static string TransactionDetailAmount;

		public static string TransactionDetailNetAmount;

		public static string TransactionDetailDate;

		public static string TransactionDetailParts;

		public static string TransactionDetailNAV;

		public static string TransactionDetailCommission;

		public static string FilterTitle;

		public static string FilterAll;

		/// <summary>
		/// The filter variants each have a display label here and a separate identifier field
		/// below.
		/// </summary>
		public static string FilterLuxPension100;

		public static string FilterLuxPension75;

		public static string FilterLuxPension50;

		public static string FilterLuxPension25;

		public static string FilterIDLuxPension100;

		public static string FilterIDLuxPension75;

		public static string FilterIDLuxPension50;

		public static string FilterIDLuxPension25;

		public static string InfoTitle;

		public static string UpdateNotAllowedMsg;

		public static string WelcomeTitle;

		public static string WelcomeSubTitle;

		public static string WelcomeText;

		public static string WelcomeButton;

		public static string ActionContinue;

		public static string SimulationTitle;

		public static string PerformanceHistory;

		public static string Revenu;

		public static string MonthlyPayment;

		public static string TaxClass;

		public static string BirthDate;

		public static string AgeEndContract;

		public static string SubFunds;

		public static string BtnSimulate;

		public static string BtnOpen;

		public static string SimulationInfos;

		public static string InvalidAmount;

		public static string InvalidTaxClass;

		public static string SummaryTitle;

		public static string SummarySubTitle;

		public static string ContractDetails;

		public static string DetailsAccount;

		public static string DetailPayment;

		public static string DetailPeriod;

		public static string DetailFirstMaturity;

		public static string DetailEndDate;

		public static string DetailSubFunds;

		public static string InvalidAccount;

		public static string DetailCheck;

		public static string DetailValidate;

		public static string DetailInfo;

		public static string PickAnnualIncomeTitle;

		public static string PickMonthlyInvestTitle;

		public static string PickTaxClassTitle;

		public static string PickLastYearTitle;

		public static string PickInvestAmountTitle;

		public static string PickPeriodicityTitle;

		public static string PickFirsInvestDateTitle;

		public static string PickAccountTitle;

		public static string ContractDetailsPaymentWarning;

		public static string DirectPaymentWarning;

		public static string FirstMaturityInvalidDate;

		public static string PerdiodicityTitle;

		public static string FirstMaturity;

		public static string ContractTitlePage;

		public static string ContractToSignTitle;

		public static string ContractDocument;

		public static string ContractToSign;

		public static string ContractSigned;

		public static string ContractCancelAlert;
	}
	public class SPensionBridge : JavaScriptBridge
	{
		/// <summary>
		/// These expression-bodied labels run the string-table lookup and translation again on
		/// every read; nothing is cached.
		/// </summary>
		public override string LabelNoData => TranslationExtensions.Translate(StringTable.GetString(86727), Dict.Main);

		public string ChartTitle => TranslationExtensions.Translate(StringTable.GetString(86737), Dict.Main);

		/// <summary>
		/// Typed as the base Category list so the bridge exposes pension entries as plain chart
		/// categories.
		/// </summary>
		public List<Category> SPensionData;

		public SPensionBridge(string pGraphEntries)
		{
			// The JSON is deserialized as SPensionCategory objects and then copied into a new
			// Category list. For example, a JSON array of two objects gives two entries. A JSON
			// null deserializes to null, which makes the List constructor throw
			// ArgumentNullException, and malformed JSON throws from the deserializer.
			SPensionData = new List<Category>(Newtonsoft.Json.JsonConvert.DeserializeObject<List<SPensionCategory>>(pGraphEntries));
		}
	}
}
