#pragma warning disable 1591

namespace core2 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.bankservice.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PFMCategorisedTransaction))]
    public class TransactionInformation : BasicTransactionInformation {
        
        public string valueTimestamp;

        public string communication;

        public DataSection[] metainformation;

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool allowAssistance;

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool prenotated;

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isCancelAllowed;

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isEditAllowed;

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool hasPDF;

        public ID pdfID;

        public OperationNatureEnum operationNature;

        public Communication communications;

        public Amount soldeJournalier;

        public Amount soldeTransaction;

        public string CountryTransaction;

        public string statment;

        public string nomContrepartie;

        public string localiteContrepartie;

        public string rueContrepartie;

        public OperationId operationId;

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isCreditCardReservation;

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool hasSinglePDFTransaction;

        public int valueDatePosition;
        
        public System.DateTime valueDate;

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isCConReservations;

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsSTaxTransaction;

        public string FiscalCodeId;

        public string FiscalYear;

        public string FiscalName;

        public string StaxIban;

        public string TransactionTitle;

        public string GetNiceDate(){
            return Utilities2.FormatRelativeDate(timestamp, RelativeDate.ServerNow);
        }

        public string GetNiceValueDate(){
            return Utilities2.FormatRelativeDate(valueTimestamp, RelativeDate.ServerNow);
        }

        public Boolean IsCreditCardFutureMovement() => this.id != null && this.id.getType() == 803;

        public Boolean IsDomiciliationFutureMovement() => this.id != null && this.id.getType() == 801;

        public Boolean IsPermanentOrderFutureMovement() => this.id != null && this.id.getType() == 802;

        public Boolean IsRegularFutureMovement() => this.id != null && this.id.getType() == 800;

        public Boolean IsConstructionAccountReservation() => this.isCConReservations;

        public Boolean IsFutureMovement() => IsCreditCardFutureMovement() ||
                                             IsDomiciliationFutureMovement() ||
                                             IsPermanentOrderFutureMovement() ||
                                             IsRegularFutureMovement() ||
                                             IsConstructionAccountReservation();

        public bool HasCommunication() => communications != null && !communications.IsEmpty;

        public SectionTuple[] GetKeyValueMetaInformations(){
            List<SectionTuple> metaInformations = new List<SectionTuple>();

            if(!IsFutureMovement()){
                if(!prenotated && !String.IsNullOrEmpty(valueTimestamp)){
                    string label = isCreditCardReservation ? TranslationExtensions.Translate("movement_detail.label.real_booking_date", Dict.Main) : TranslationExtensions.Translate("movement_detail.label.value_date", Dict.Main);
                    metaInformations.Add(new SectionTuple(){label = label, value = GetNiceValueDate()});
                }
            }

            if(communications != null && communications.IsEmpty) {
                metaInformations.Add(new SectionTuple(){label = TranslationExtensions.Translate("movement_detail.label.communication", Dict.Main), value = Constants.Substitution.Undefined});
            }

            return metaInformations.ToArray();
        }

        public virtual bool IsStandingOrder()
        {
            return this.operationNature == OperationNatureEnum.OP_NATURE_DOM ||
                this.operationNature == OperationNatureEnum.OP_NATURE_OPE;
        }

        public virtual PFMCategoryEnum GetCategory()
        {
            return PFMCategoryEnum.UNKNOWN;
        }

        public TransactionInformationRequest CreateTransactionInformationObject(string accountIBAN, int pRequestIndex)
        {
            string requestStringType = null;
            switch (pRequestIndex)
            {
                case 0:
                    requestStringType = Constants.AccountDetail.COPY_DOC_TYPE;
                    break;
                case 1:
                    requestStringType = Constants.AccountDetail.POS_COPY_DOC_TYPE;
                    break;
                case 2:
                    requestStringType = Constants.AccountDetail.ATM_COPY_DOC_TYPE;
                    break;
            }
            return new TransactionInformationRequest { iban = accountIBAN, transaction = this, requestType = new ID(requestStringType, 150) };
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.bankservice.example/")]
    public class PFMLiquidityInformation {
        
        public Amount availableToSpend;
        
        public double percentageToSpend;
        
        public System.DateTime periodEndDate;

        private static readonly Dictionary<Func<double, Boolean>, SImages> gaugeSwitcher = new Dictionary<Func<double, Boolean>, SImages>()
        {
            { x => x >= 0 && x < 20, SImages.Gauge1 },
            { x => x >= 20 && x < 40, SImages.Gauge2 },
            { x => x >= 40 && x < 60, SImages.Gauge3 },
            { x => x >= 60 && x < 80, SImages.Gauge4 },
            { x => x >= 80 && x <= 100, SImages.Gauge5 },
        };

        public SImages GetGaugeImage()
        {
            if (double.IsNaN(percentageToSpend))
                return SImages.Undefined;

            var pair = gaugeSwitcher.FirstOrDefault(x => x.Key(percentageToSpend));

           return pair.Value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.bankservice.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PFMProduct))]
    public class Product {
        
        public ID id;
        
        public ID category;
        
        public string idToDisplay;
        
        public string status;
        
        public Product[] linkedProducts;
        
        public string label;
        
        public string holder;
        
        public bool isDeletable;
        
        public bool isHolder;
        
        public bool isVisible;
        
        public bool isHidable;
        
        public bool isPFMEligible;
        
        public string imageLink;

        public string[] autorisations;
        
        public bool existsCoholderWithoutSnet;

        public string productId;

        public string productAlias;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Amount solde;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.bankservice.example/")]
    public class RoboInvestProfile {
        
        public RoboInvestStrategyTypeEnum strategy;
        
        public RoboPreciseInvestStrategyTypeEnum preciseStrategy;
        
        public GraphData portfolioAllocation;
        
        public Amount initialAmount;
        
        public Amount orpeAmount;
        
        public OrpePeriodicityTypeEnum orpePeriodicity;

        public string GetStrategy()
        {
            switch (this.strategy)
            {
                case RoboInvestStrategyTypeEnum.ROBO_STRATEGY_HIGH_RISK:
                    return TranslationExtensions.Translate("robo_advisor.profile.diversification.high_risk", Dict.Main);
                case RoboInvestStrategyTypeEnum.ROBO_STRATEGY_MEDIUM_RISK:
                    return TranslationExtensions.Translate("robo_advisor.profile.diversification.medium_risk", Dict.Main);
                case RoboInvestStrategyTypeEnum.ROBO_STRATEGY_LOW_RISK:
                    return TranslationExtensions.Translate("robo_advisor.profile.diversification.low_risk", Dict.Main);
            }

            return String.Empty;
        }

        public string GetStrategyDetails()
        {
            switch (this.strategy)
            {
                case RoboInvestStrategyTypeEnum.ROBO_STRATEGY_HIGH_RISK:
                    return TranslationExtensions.Translate("robo_advisor.profile.diversification.hight_risk_description", Dict.Main);
                case RoboInvestStrategyTypeEnum.ROBO_STRATEGY_MEDIUM_RISK:
                    return TranslationExtensions.Translate("robo_advisor.profile.diversification.medium_risk_description", Dict.Main);
                case RoboInvestStrategyTypeEnum.ROBO_STRATEGY_LOW_RISK:
                    return TranslationExtensions.Translate("robo_advisor.profile.diversification.low_risk_description", Dict.Main);
            }

            return String.Empty;
        }

        public SColors GetStrategyColor()
        {
            switch (this.strategy)
            {
                case RoboInvestStrategyTypeEnum.ROBO_STRATEGY_HIGH_RISK:
                    return SColors.highRisk;
                case RoboInvestStrategyTypeEnum.ROBO_STRATEGY_MEDIUM_RISK:
                    return SColors.mediumRisk;
                case RoboInvestStrategyTypeEnum.ROBO_STRATEGY_LOW_RISK:
                    return SColors.lowRisk;
            }
            return SColors.White;
        }

        public string GetPeriodicity()
        {
            switch(this.orpePeriodicity)
            {
                case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_MONTHLY:
                    return TranslationExtensions.Translate("robo_advisor.orpe.monthly", Dict.Main);
                case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_QUARTERLY:
                    return TranslationExtensions.Translate("robo_advisor.orpe.quarterly", Dict.Main);
                case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_HALFYEARLY:
                    return TranslationExtensions.Translate("robo_advisor.orpe.half_yearly", Dict.Main);
                case OrpePeriodicityTypeEnum.TYPE_ORPE_PERIOD_YEARLY:
                    return TranslationExtensions.Translate("robo_advisor.orpe.yearly", Dict.Main);
            }
            return String.Empty;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.bankservice.example/")]
    public class RoboSubscription {
        
        public Amount initialCapital;
        
        public Orpe orpe;
        
        public Account selectedAccount;
        
        public Account[] eligibleAccounts;
        
        public Amount minInitialCapital;
        
        public Amount annualInvestment;
        
        public Amount managementCharges;
        
        public Amount chargesTVA;
        
        public Amount chargesFinInstruments;
        
        public Amount totalCharges;
        
        public Amount maxInitialCapital;
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isInitialCapitalTooBig;

        public RoboSubscription()
        {
            this.isInitialCapitalTooBig = false;
        }

        public bool CheckData()
        {
            return CheckInitialCapital() && CheckOrpe();
        }

        public bool CheckInitialCapital()
        {
            bool minCapitalGood = this.initialCapital.value >= this.minInitialCapital.value;
            bool maxCapitalGood = this.initialCapital.value <= this.maxInitialCapital.value;

            return minCapitalGood && maxCapitalGood;
        }

        public bool CheckOrpe()
        {
            bool minOrpeGood = DoubleExtensions.IsNearZero(this.orpe.amount.value) || this.orpe.amount.value >= this.orpe.minAmount.value;
            bool maxOrpeGood = this.orpe.amount.value <= this.orpe.maxAmount.value;

            return minOrpeGood && maxOrpeGood;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.bankservice.example/")]
    public class MifidQuestion {
        
        public ID questionCode;
        
        public string questionText;
        
        public MifidQuestionChoice[] choicesList;
        
        public bool isEditable;
        
        public string productName;
        
        public string productSubtitle;
        
        public string productDefinitiontitle;
        
        public string productDefinition;
        
        public bool isMultipleChoice;
        
        public string[] correctChoicesList;

        public Boolean IsProductQuestion() => productName != null && productDefinition != null;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.bankservice.example/")]
    public class RoboSectorData {
        
        public RoboInvestSectorEnum sector;
        
        public double percentage;

        public string GetSectorString(){
            switch (this.sector)
            {
                case RoboInvestSectorEnum.ROBO_SECTOR_FINANCIALS:
                    return TranslationExtensions.Translate("robo_advisor.profile.market", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_MATERIALS:
                    return TranslationExtensions.Translate("robo_advisor.profile.materials", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_CYCLICAL:
                    return TranslationExtensions.Translate("robo_advisor.profile.cyclical", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_INDUSTRIALS:
                    return TranslationExtensions.Translate("robo_advisor.profile.industrials", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_INFORMATION_TECHNOLOGY:
                    return TranslationExtensions.Translate("robo_advisor.profile.information_technology", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_ENERGY:
                    return TranslationExtensions.Translate("robo_advisor.profile.energy", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_HEALTHCARE:
                    return TranslationExtensions.Translate("robo_advisor.profile.healthcare", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_TELECOMMUNICATION:
                    return TranslationExtensions.Translate("robo_advisor.profile.telecommunication", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_CONSUMER_STAPLES:
                    return TranslationExtensions.Translate("robo_advisor.profile.consumer_staples", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_UTILITIES:
                    return TranslationExtensions.Translate("robo_advisor.profile.utilities", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_REAL_ESTATE:
                    return TranslationExtensions.Translate("robo_advisor.profile.real_estate", Dict.Main);
                case RoboInvestSectorEnum.ROBO_SECTOR_OTHER:
                    return TranslationExtensions.Translate("robo_advisor.profile.other", Dict.Main);
            }

            return String.Empty;
        }
    }
}
#pragma warning restore 1591
