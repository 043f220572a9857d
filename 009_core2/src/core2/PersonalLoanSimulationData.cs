namespace core2 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.mobilebank.example/")]
    public partial class PersonalLoanSimulationData {
        public PersonalLoanContextEnum context;
        
        public int defaultAmount;
        
        public int defaultDuration;
        
        public int minAmount;
        
        public int maxAmount;
        
        public int amountStep;
        
        public double nominalRate;
        
        public double[] interestRates1Year;
        
        public double[] interestRates2Years;
        
        public double[] interestRates3Years;
        
        public double[] interestRates4Years;
        
        public double[] interestRates5Years;
        
        public List<PPAnnualSimulation> AnnualSimulationData;
        
        public void Initialize() {
            AnnualSimulationData = new List<PPAnnualSimulation>() { new PPAnnualSimulation(),
                                                                    new PPAnnualSimulation(),
                                                                    new PPAnnualSimulation(),
                                                                    new PPAnnualSimulation(),
                                                                    new PPAnnualSimulation() };
        }

        public PPAnnualSimulation this[int index] {
            get {
                return AnnualSimulationData[index];
            }
        }

        public void CalculateAmountForProgress(int pProgress) {
            CalculateForAmount(PickerPositionToAmount(pProgress));
        }

        /// <summary>
        /// Fills one simulation a year, the rate for each duration taken from its table at the
        /// amount's step.
        /// </summary>
        public void CalculateForAmount(int pAmount) {
            for (int lYear = 1; lYear <= this.AnnualSimulationData.Count; lYear++) {
                double lRate = GetInterestRateForDuration(pAmount, lYear);
                this.AnnualSimulationData[lYear - 1] = new PPAnnualSimulation { Year = lYear, Taeg = lRate, MonthlyCost = ComputeMonthlyInterestPayment(pAmount, lYear, lRate) };
            }
        }

        /// <summary>
        /// The reverse of AmountToPickerPos, rounded to a whole amount step.
        /// </summary>
        public int PickerPositionToAmount(int pPosition) {
            int lSteps = (int)Math.Round((double)(maxAmount - minAmount) * pPosition / 100.0 / amountStep);
            return (minAmount + lSteps * amountStep).Clamp(minAmount, maxAmount);
        }

        public int PickerPositionToYear(int pPosition) {
            return 1 + (int)Math.Round(pPosition / 100.0 * (this.AnnualSimulationData.Count - 1));
        }

        public int YearToPickerPosition(int pYear) {
            int lPickerPosition = (int)((double)(pYear-1) / (double)(this.AnnualSimulationData.Count-1) * 100);
            return lPickerPosition.Clamp(0, 100);
        }

        double GetInterestRateForDuration(int pAmount, int pDuration) {
            double[] rates;
            switch (pDuration) {
                case 1 : rates = interestRates1Year; break;
                case 2 : rates = interestRates2Years; break;
                case 3 : rates = interestRates3Years; break;
                case 4 : rates = interestRates4Years; break;
                case 5 : rates = interestRates5Years; break;
                default: rates = interestRates1Year; break;
            }
            double lIndex = (double)(pAmount - minAmount) / (double)amountStep;
            return rates[(int)Math.Ceiling(lIndex)];
        }

        double ComputeMonthlyInterestPayment(double effectiveAmount, int requestedDuration, double pTotalInterestRate) {
            double periods = requestedDuration * 12;
            double totalInterestRate = pTotalInterestRate;

            double periodicInterestRate = Math.Pow(Math.Pow(1.0 + ((totalInterestRate * 365.0 / 400 / 360) / 1), 4.0), 1.0 / 12.0);
            double x = Math.Pow(periodicInterestRate, -periods);

            double pwrt = periodicInterestRate - 1.0;
            double div = 1.0 - x;

            return Math.Round(effectiveAmount * (pwrt / div), 2);
        }

        public bool IsValidAmount(int pAmount) {
            return pAmount >= this.minAmount && pAmount <= this.maxAmount;
        }

        public bool IsValidDuration(int pDuration) {
            return pDuration > 0 && pDuration <= this.AnnualSimulationData.Count;
        }

        public int AmountToPickerPos(int pAmount) {
            int lPickerPosition = (int)((double)(pAmount-minAmount) / (double)(maxAmount-minAmount) * 100); // convert amount to preciese position on picker
            return lPickerPosition.Clamp(0, 100);
        }

        public string GetAmountError() {
            switch (context) {
                case PersonalLoanContextEnum.AXXESS_LOAN:
                    return TranslationExtensions.Translate(StringTable.GetString(4109), Dict.Main);
                case PersonalLoanContextEnum.ECOPRET_LOAN:
                    return TranslationExtensions.Translate(StringTable.GetString(4198), Dict.Main);
                case PersonalLoanContextEnum.STANDARD_LOAN:
                    return TranslationExtensions.Translate(StringTable.GetString(4198), Dict.Main);
                default:
                    return TranslationExtensions.Translate(StringTable.GetString(4213), Dict.Main);
            }
        }
    }
}
