/*
 * Builds a loan simulation for one of three product variants. For each term of one to five years
 * it works out a rate and a monthly repayment for the chosen amount. The base constructor reads
 * the amount range from stored config values, and the step size and yearly rate tables from a JSON
 * file. Where those are missing it uses the subclass's constants, then calls Reset so Data is
 * filled at once. A slider position from 0 to 100 maps to an amount through PickerPosToAmount and
 * back through AmountToPickerPos. CalculateForAmount rewrites the shared Data list that the
 * indexer and enumerator expose, and Fetch only answers a callback from a separate config file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using core2;

namespace core2
{
    public abstract partial class PersonalLoan : ISimulator
    {
        #region Global constants
        /// <summary>
        /// Serves both as the JSON file's base name and as the key of the step value inside that
        /// file.
        /// </summary>
        private const String FILE_NAME = "PP_STEP_VALUE";
        /// <summary>
        /// Step used when the file or its step key is missing: with a minimum of 5000 an amount of
        /// 25000 lands on table index 20.
        /// </summary>
        private const double KDOUBLEWEIGHT = 1000F;
        #endregion

        #region Loan-related constants
        /// <summary>
        /// Each subclass supplies these as constants or translated labels; the base constructor
        /// reads the key and fallback members before the subclass constructor body runs.
        /// </summary>
        public abstract String Context { get; }
        public abstract String Details { get; }
        public abstract SColors Color { get; }
        public abstract String Title { get; }
        public abstract String Subtitle { get; }
        public abstract String AmountError { get; }
        public abstract String PP_DEFAULT_VALUE_KEY { get; }
        public abstract String PP_MIN_SLIDER_VALUE_KEY { get; }
        public abstract String PP_MAX_SLIDER_VALUE_KEY { get; }
        public abstract String PP_NOMINAL_RATE_KEY { get; }
        public abstract String PP_TAEG_1_YEAR_KEY { get; }
        public abstract String PP_TAEG_2_YEARS_KEY { get; }
        public abstract String PP_TAEG_3_YEARS_KEY { get; }
        public abstract String PP_TAEG_4_YEARS_KEY { get; }
        public abstract String PP_TAEG_5_YEARS_KEY { get; }
        public abstract Double PP_DEFAULT_VALUE_FALLBACK { get; }
        public abstract Int32 PP_MIN_SLIDER_VALUE_FALLBACK { get; }
        public abstract Int32 PP_MAX_SLIDER_VALUE_FALLBACK { get; }
        public abstract Double PP_NOMINAL_RATE_FALLBACK { get; }
        public abstract Double PP_TAEG_1_YEAR_FALLBACK { get; }
        public abstract Double PP_TAEG_2_YEARS_FALLBACK { get; }
        public abstract Double PP_TAEG_3_YEARS_FALLBACK { get; }
        public abstract Double PP_TAEG_4_YEARS_FALLBACK { get; }
        public abstract Double PP_TAEG_5_YEARS_FALLBACK { get; }
        #endregion

        #region Properties
        /// <summary>
        /// Last amount passed to CalculateForAmount or clamped by Calibrate; it is not checked
        /// against the range when set.
        /// </summary>
        public Int32 Amount { get; private set; }
        /// <summary>
        /// Holds exactly five entries after each calculation, years 1 to 5 in order, so index 0 is
        /// the one-year term.
        /// </summary>
        protected readonly List<PPAnnualSimulation> Data;
        public readonly int DefaultAmount;
        public readonly int MinAmount;
        public readonly int MaxAmount;
        public readonly int AmountStep;
        /// <summary>
        /// Divides the amount offset in CalculateForAmount, while AmountStep is its truncated whole
        /// value used for slider rounding.
        /// </summary>
        private readonly double stepValue;
        /// <summary>
        /// Per-year rate tables indexed by amount step; each stays null when the file or its key is
        /// missing, which sends that year to the fallback rate.
        /// </summary>
        private double[] rateTable1;
        private double[] rateTable2;
        private double[] rateTable3;
        private double[] rateTable4;
        private double[] rateTable5;
        #endregion

        /// <summary>
        /// Amounts come from the stored simulator values, else the product's fallbacks; the rate
        /// tables for one to five years come from the step value file.
        /// </summary>
        protected PersonalLoan()
        {
            // Casting to int truncates any fractional stored value, so a stored 12500.7 becomes
            // 12500.
            this.DefaultAmount = (int)ReadStoredValue(PP_DEFAULT_VALUE_KEY, PP_DEFAULT_VALUE_FALLBACK);
            this.MinAmount = (int)ReadStoredValue(PP_MIN_SLIDER_VALUE_KEY, PP_MIN_SLIDER_VALUE_FALLBACK);
            this.MaxAmount = (int)ReadStoredValue(PP_MAX_SLIDER_VALUE_KEY, PP_MAX_SLIDER_VALUE_FALLBACK);
            JToken tJson = ReadJsonDocument();
            // Missing file, unparsable file or missing key all give 1000.
            this.stepValue = tJson?[FILE_NAME] != null ? (double)tJson[FILE_NAME] : KDOUBLEWEIGHT;
            this.AmountStep = (int)this.stepValue;
            LoadData(tJson, PP_TAEG_1_YEAR_KEY, 1);
            LoadData(tJson, PP_TAEG_2_YEARS_KEY, 2);
            LoadData(tJson, PP_TAEG_3_YEARS_KEY, 3);
            LoadData(tJson, PP_TAEG_4_YEARS_KEY, 4);
            LoadData(tJson, PP_TAEG_5_YEARS_KEY, 5);
            // Data must exist and stepValue must be set before Reset, because Reset clears Data
            // and divides by stepValue.
            this.Data = new List<PPAnnualSimulation>();
            this.Reset();
        }

        /// <summary>
        /// A missing or unparsable stored value yields the fallback; parsing uses the invariant
        /// culture so a dot is always the decimal separator.
        /// </summary>
        private static double ReadStoredValue(String pKey, double pFallback)
        {
            double tValue;
            return double.TryParse(smobile.configStore.RetrieveValue(pKey), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out tValue) ? tValue : pFallback;
        }

        /// <summary>
        /// Only forwards to SendBridgeMessage; no loan state is read or changed.
        /// </summary>
        public static void Fetch(comcore.comcoreResultHandler<wsRequest, wsResponse> pCaller)
        {
            SendBridgeMessage(pCaller);
        }

        #region Read JSON data

        /// <summary>
        /// Returns null for empty contents or any parse error, and callers treat null as "use
        /// fallbacks everywhere".
        /// </summary>
        private JToken ReadJsonDocument()
        {
            String tContents = smobile.configStore.GetFileContents($"{FILE_NAME}.json");
            JToken tJson = null;
            try
            {
                if (string.IsNullOrEmpty(tContents) || (tJson = JToken.Parse(tContents)) == null)
                    throw new Exception($"Error reading: {FILE_NAME}");
            }
            catch (Exception)
            {
                return null;
            }
            return tJson;
        }

        /// <summary>
        /// Fills the rate table selected by pSetter; a setter outside 1–5 is ignored and a missing
        /// or non-array key leaves that table null.
        /// </summary>
        private void LoadData(JToken pJson, String pKey, Int32 pSetter)
        {
            if (pJson == null) 
                return;
            
            // The cast yields null rather than throwing when the key holds something other than an
            // array.
            JArray tJArray = pJson[pKey] as JArray;
            double[] tData = null;
            if (tJArray != null)
                tData = tJArray.Select(_Element => (double) _Element / 100).ToArray();

            switch (pSetter)
            {
                case 1:
                    rateTable1 = tData;
                    break;
                case 2:
                    rateTable2 = tData;
                    break;
                case 3:
                    rateTable3 = tData;
                    break;
                case 4:
                    rateTable4 = tData;
                    break;
                case 5:
                    rateTable5 = tData;
                    break;
                default: break;
            }
        }

        #endregion

        #region Reset computations
        /// <summary>
        /// Restores the default amount and recomputes Data, so results always match Amount
        /// afterwards.
        /// </summary>
        public void Reset()
        {
            this.Amount = this.DefaultAmount;
            this.CalculateForAmount(this.Amount);
        }
        #endregion

        #region Aggregate data
        /// <summary>
        /// Fallback rate for a term; only 1 to 5 are passed by CalculateForAmount, so the default
        /// of 1 is not reached from there.
        /// </summary>
        private double GetTaeg(Int32 pYears)
        {
            switch (pYears)
            {
                case 1: return PP_TAEG_1_YEAR_FALLBACK;
                case 2: return PP_TAEG_2_YEARS_FALLBACK;
                case 3: return PP_TAEG_3_YEARS_FALLBACK;
                case 4: return PP_TAEG_4_YEARS_FALLBACK;
                case 5: return PP_TAEG_5_YEARS_FALLBACK;
                default: return 1;
            }
        }
        /// <summary>
        /// Both ends are inclusive.
        /// </summary>
        public Boolean IsValidAmount(Int32 amount) => amount >= MinAmount &&
                                                      amount <= MaxAmount;

        #endregion

        #region Calculations
        /// <summary>
        /// One simulation a year for one to five years; each year's rate comes from its table at
        /// the amount's step, or from the product's fallback when the table has none.
        /// </summary>
        public void CalculateForAmount(Int32 pAmount)
        {
            // Amount is taken as given; callers wanting it within range call Calibrate or
            // IsValidAmount first.
            this.Amount = pAmount;
            double[][] tTables = { rateTable1, rateTable2, rateTable3, rateTable4, rateTable5 };
            // Integer truncation rounds toward zero: with minimum 5000 and step 1000, amount 25999
            // gives index 20 and amount 4500 gives 0 rather than -1.
            int tIndex = (int)((pAmount - MinAmount) / stepValue);
            this.Data.Clear();
            for (Int32 tYear = 1; tYear <= 5; tYear++)
            {
                double[] tTable = tTables[tYear - 1];
                // A negative or too-large index falls back to the product constant rather than
                // throwing.
                double tTaeg = tTable != null && tIndex >= 0 && tIndex < tTable.Length ? tTable[tIndex] : GetTaeg(tYear);
                this.Data.Add(new PPAnnualSimulation { Year = tYear, Taeg = tTaeg, MonthlyCost = CalculateMonthlyCost(pAmount, tYear, tTaeg) });
            }
        }

        /// <summary>
        /// The reverse of AmountToPickerPos, rounded to a whole amount step.
        /// </summary>
        private Int32 PickerPosToAmount(Int32 pPosition)
        {
            // Rounds the fractional step count to the nearest whole step: range 5000–100000, step
            // 1000 and position 50 give 47.5, which Math.Round takes to the even 48, so amount
            // 53000.
            Int32 tSteps = (Int32)Math.Round((double)(MaxAmount - MinAmount) * pPosition / 100.0 / AmountStep);
            // Rounding up at high positions can pass the maximum, so the result is capped there.
            return Math.Min(MinAmount + tSteps * AmountStep, MaxAmount);
        }

        /// <summary>
        /// Standard annuity payment: amount × (i − 1) / (1 − i^−n), with n monthly instalments and
        /// i a monthly factor derived from the rate.
        /// </summary>
        private Double CalculateMonthlyCost(Double pAmount, Int32 pYears, Double pAnnualPercentageRate)
        {
            Int32 tTotalMensualyRefund = pYears * 12;
            Double tAnnualPercentageRate = pAnnualPercentageRate;
            // The inner factor is raised to the fourth power and then the twelfth root is taken,
            // giving one factor per month.
            Double tInterest =
                Math.Pow(Math.Pow((1 + tAnnualPercentageRate * 365 / 400 / 360), 4), 1D / 12);
            Double tNumerator = Math.Pow(tInterest, -tTotalMensualyRefund);
            Double tNumerator2 = 1 - tNumerator;
            Double tDenominator = tInterest - 1;

            // If i were 1.01 over 12 months, 1000 × 0.01 / (1 − 0.887449) gives about 88.85 per
            // month.
            return pAmount * (tDenominator / tNumerator2);
        }
        #endregion

        /// <summary>
        /// Reports "Service_Off" with no payload when the conditions file is empty, otherwise
        /// "Service_OK" with new, empty request and response objects.
        /// </summary>
        private static void SendBridgeMessage(comcore.comcoreResultHandler<wsRequest, wsResponse> pCaller)
        {
            string tFileContents = smobile.configStore.GetFileContents("configconditions.json");
            if (string.IsNullOrEmpty(tFileContents) || JObject.Parse(tFileContents) == null)
            {
                pCaller(new smCallResponse<wsRequest, wsResponse>("Service_Off", null, null));
                return;
            }
            pCaller(new smCallResponse<wsRequest, wsResponse>("Service_OK", new wsResponse(), new wsRequest()));
            return;
        }

        #region ISimulator implements IEnumerable
        public PPAnnualSimulation this[int index] => Data[index];

        /// <summary>
        /// Yields the entries in list order, year 1 first, and nothing when Data is empty.
        /// </summary>
        public IEnumerator<PPAnnualSimulation> GetEnumerator()
        {
            if (this.Data == null || this.Data.Count == 0)
                yield break;
            for (Int32 tIndex = 0; tIndex < this.Data.Count; tIndex++)
                yield return this[tIndex];
        }
        #endregion

        #region ISimulator implementation
        /// <summary>
        /// Fix amout between MinAmount and MaxAmount
        /// </summary>
        public void Calibrate()
        {
            // Only clamps Amount; Data keeps the results of the last calculation until
            // CalculateForAmount runs again.
            if (this.Amount > this.MaxAmount)
                this.Amount = this.MaxAmount;
            if (this.Amount < this.MinAmount)
                this.Amount = this.MinAmount;
        }

        /// <summary>
        /// Converts a slider position to a step-aligned amount and recomputes all five years.
        /// </summary>
        public void CalculateForAmountProgress(int progress) => CalculateForAmount(PickerPosToAmount(progress)); 

        public int AmountToPickerPos()
        {
            // Truncates to a whole percent: 25000 in 5000–100000 gives 21.05, so 21.
            int tProgress = (int) ((this.Amount - MinAmount) / (double) (MaxAmount - MinAmount) * 100.0);
            // Clamps to 0–100 so out-of-range amounts still map to a valid slider position.
            tProgress = tProgress > 100 ? 100 : (tProgress < 0 ? 0 : tProgress);
            return tProgress;
        }
        #endregion
    }
}

#region PP clases

/// <summary>
/// Orange variant that copies the resolved amount range into its own fields so that slider
/// positions can be computed for any amount, not only the current one.
/// </summary>
internal class OrangeSliderLoanProduct : PersonalLoan
{
    private readonly int sliderDefault;
    private readonly int sliderMin;
    private readonly int sliderMax;

    public OrangeSliderLoanProduct()
    {
        // These run after the base constructor, so they hold the stored or fallback values it
        // resolved.
        sliderDefault = DefaultAmount;
        sliderMin = MinAmount;
        sliderMax = MaxAmount;
    }

    public override string Context => "personal_basic";
    public override SColors Color => SColors.Orange;
    public override string Title => TranslationExtensions.Translate("label.personalCreditSection1", Dict.Main);
    public override string Subtitle => TranslationExtensions.Translate("label.personalCreditSection1Subtitle", Dict.Main);
    public override string Details => TranslationExtensions.Translate("label.personalCreditMoreInfo", Dict.Main);
    public override string AmountError => TranslationExtensions.Translate("label.personalCreditErrorBasic", Dict.Main);
    public override string PP_DEFAULT_VALUE_KEY => "PERSONAL_LOAN_BASIC_AMOUNT_DEFAULT";
    public override string PP_MIN_SLIDER_VALUE_KEY => "PERSONAL_LOAN_BASIC_AMOUNT_MIN";
    public override string PP_MAX_SLIDER_VALUE_KEY => "PERSONAL_LOAN_BASIC_AMOUNT_MAX";
    public override string PP_NOMINAL_RATE_KEY => "PERSONAL_LOAN_BASIC_APR";
    public override string PP_TAEG_1_YEAR_KEY => "PERSONAL_LOAN_BASIC_1YEAR_TAEG";
    public override string PP_TAEG_2_YEARS_KEY => "PERSONAL_LOAN_BASIC_2YEAR_TAEG";
    public override string PP_TAEG_3_YEARS_KEY => "PERSONAL_LOAN_BASIC_3YEAR_TAEG";
    public override string PP_TAEG_4_YEARS_KEY => "PERSONAL_LOAN_BASIC_4YEAR_TAEG";
    public override string PP_TAEG_5_YEARS_KEY => "PERSONAL_LOAN_BASIC_5YEAR_TAEG";
    public override Double PP_DEFAULT_VALUE_FALLBACK => 25000;
    public override Int32 PP_MIN_SLIDER_VALUE_FALLBACK => 5000;
    public override Int32 PP_MAX_SLIDER_VALUE_FALLBACK => 100000;
    public override Double PP_NOMINAL_RATE_FALLBACK => 2.8011D;
    public override Double PP_TAEG_1_YEAR_FALLBACK => 2.8705D;
    public override Double PP_TAEG_2_YEARS_FALLBACK => 2.8705D;
    public override Double PP_TAEG_3_YEARS_FALLBACK => 2.8705D;
    public override Double PP_TAEG_4_YEARS_FALLBACK => 2.8705D;
    public override Double PP_TAEG_5_YEARS_FALLBACK => 2.8705D;

    /// <summary>
    /// Same mapping as AmountToPickerPos but for the given amount: 100000 with the fallback range
    /// gives 100, and 3000 clamps to 0.
    /// </summary>
    public int AmountToSliderPosition(int amount)
    {
        int tProgress = (int) ((amount - sliderMin) / (double) (sliderMax - sliderMin) * 100.0);
        tProgress = tProgress > 100 ? 100 : (tProgress < 0 ? 0 : tProgress);
        return tProgress;
    }
}

/// <summary>
/// Same fallback range and rates as the slider variant but read under its own config keys; Context
/// is an initialised auto-property rather than an expression.
/// </summary>
internal class OrangeLoanProduct : PersonalLoan
{
    public override string Context { get; } = "especial_cards_basic";
    public override SColors Color => SColors.Orange;
    public override string Title => TranslationExtensions.Translate("label.psTitleBasic", Dict.Main);
    public override string Subtitle => TranslationExtensions.Translate("label.psShortCTABasic", Dict.Main);
    public override string Details => TranslationExtensions.Translate("label.psSubTitleBasic", Dict.Main);
    public override string AmountError => TranslationExtensions.Translate("label.psTooltipBasicSliderError", Dict.Main);
    public override string PP_DEFAULT_VALUE_KEY => "PERSONAL_LOAN_ESPECIAL_BASIC_AMOUNT_DEFAULT";
    public override string PP_MIN_SLIDER_VALUE_KEY => "PERSONAL_LOAN_ESPECIAL_BASIC_AMOUNT_MIN";
    public override string PP_MAX_SLIDER_VALUE_KEY => "PERSONAL_LOAN_ESPECIAL_BASIC_AMOUNT_MAX";
    public override string PP_NOMINAL_RATE_KEY => "PERSONAL_LOAN_ESPECIAL_BASIC_APR";
    public override string PP_TAEG_1_YEAR_KEY => "PERSONAL_LOAN_ESPECIAL_BASIC_1YEAR_TAEG";
    public override string PP_TAEG_2_YEARS_KEY => "PERSONAL_LOAN_ESPECIAL_BASIC_2YEAR_TAEG";
    public override string PP_TAEG_3_YEARS_KEY => "PERSONAL_LOAN_ESPECIAL_BASIC_3YEAR_TAEG";
    public override string PP_TAEG_4_YEARS_KEY => "PERSONAL_LOAN_ESPECIAL_BASIC_4YEAR_TAEG";
    public override string PP_TAEG_5_YEARS_KEY => "PERSONAL_LOAN_ESPECIAL_BASIC_5YEAR_TAEG";
    public override Double PP_DEFAULT_VALUE_FALLBACK => 25000;
    public override Int32 PP_MIN_SLIDER_VALUE_FALLBACK => 5000;
    public override Int32 PP_MAX_SLIDER_VALUE_FALLBACK => 100000;
    public override Double PP_NOMINAL_RATE_FALLBACK => 2.8011D;
    public override Double PP_TAEG_1_YEAR_FALLBACK => 2.8705D;
    public override Double PP_TAEG_2_YEARS_FALLBACK => 2.8705D;
    public override Double PP_TAEG_3_YEARS_FALLBACK => 2.8705D;
    public override Double PP_TAEG_4_YEARS_FALLBACK => 2.8705D;
    public override Double PP_TAEG_5_YEARS_FALLBACK => 2.8705D;
}

/// <summary>
/// Red variant with a narrower 5000–50000 fallback range, a 12500 default and lower fallback rates.
/// </summary>
internal class RedLoanProduct : PersonalLoan
{
    public override string Context => "especial_cards_confirming";
    public override SColors Color => SColors.Red;
    public override string Title => TranslationExtensions.Translate("label.psTitleConfirming", Dict.Main);
    public override string Subtitle => TranslationExtensions.Translate("label.psShortCTAConfirming", Dict.Main);
    public override string Details => TranslationExtensions.Translate("label.psSubTitleConfirming", Dict.Main);
    public override string AmountError => TranslationExtensions.Translate("label.psTooltipConfirmingSliderError", Dict.Main);
    public override string PP_DEFAULT_VALUE_KEY => "PERSONAL_LOAN_ADVANCED_AMOUNT_DEFAULT";
    public override string PP_MIN_SLIDER_VALUE_KEY => "PERSONAL_LOAN_ADVANCED_AMOUNT_MIN";
    public override string PP_MAX_SLIDER_VALUE_KEY => "PERSONAL_LOAN_ADVANCED_AMOUNT_MAX";
    public override string PP_NOMINAL_RATE_KEY => "PERSONAL_LOAN_ADVANCED_APR";
    public override string PP_TAEG_1_YEAR_KEY => "PERSONAL_LOAN_ADVANCED_1YEAR_TAEG";
    public override string PP_TAEG_2_YEARS_KEY => "PERSONAL_LOAN_ADVANCED_2YEAR_TAEG";
    public override string PP_TAEG_3_YEARS_KEY => "PERSONAL_LOAN_ADVANCED_3YEAR_TAEG";
    public override string PP_TAEG_4_YEARS_KEY => "PERSONAL_LOAN_ADVANCED_4YEAR_TAEG";
    public override string PP_TAEG_5_YEARS_KEY => "PERSONAL_LOAN_ADVANCED_5YEAR_TAEG";
    public override Double PP_DEFAULT_VALUE_FALLBACK => 12500;
    public override Int32 PP_MIN_SLIDER_VALUE_FALLBACK => 5000;
    public override Int32 PP_MAX_SLIDER_VALUE_FALLBACK => 50000;
    public override Double PP_NOMINAL_RATE_FALLBACK => 2.6261D;
    public override Double PP_TAEG_1_YEAR_FALLBACK => 2.6894D;
    public override Double PP_TAEG_2_YEARS_FALLBACK => 2.6894D;
    public override Double PP_TAEG_3_YEARS_FALLBACK => 2.6894D;
    public override Double PP_TAEG_4_YEARS_FALLBACK => 2.6894D;
    public override Double PP_TAEG_5_YEARS_FALLBACK => 2.6894D;
}

#endregion
