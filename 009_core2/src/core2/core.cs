namespace core2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Text;
    using System.Linq;
    using System.Xml;
    using System.Globalization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.snet.lu/")]
    public partial class SecurityGeneralDetail {
        
        /// <remarks/>
        public string fundManager;
        
        /// <remarks/>
        public SectionTuple[] securityMoreInformation;
        
        /// <remarks/>
        public SectionTuple[] securityMetaInformation;
        
        /// <remarks/>
        public SecurityChart[] securityChartCollection;
        
        /// <remarks/>
        public Exchange[] exchanges;
        
        /// <remarks/>
        public SecuritiesTypeEnum securityType;
        
        /// <remarks/>
        public bool etfIsShort;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> performance1Day;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> performance1Week;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> performance1Month;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> performance3Month;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> performance1Year;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> performance5Year;
        
        /// <remarks/>
        public Amount performance1DayAmount;
        
        /// <remarks/>
        public Amount performance1WeekAmount;
        
        /// <remarks/>
        public Amount performance1MonthAmount;
        
        /// <remarks/>
        public Amount performance3MonthAmount;
        
        /// <remarks/>
        public Amount performance1YearAmount;
        
        /// <remarks/>
        public Amount performance5YearAmount;
        
        /// <remarks/>
        public BuyAndSellProperties BuyAndSellProperties;
        
        /// <remarks/>
        public ID securityId;
        
        /// <remarks/>
        public InformationDocumentEnum informationDocument;
        
        /// <remarks/>
        public string informationNotice;
        
        /// <remarks/>
        public string securityName;
        
        /// <remarks/>
        public bool isInstrumentComplexeMiFIDII;
        
        /// <remarks/>
        public bool existCostAndChargesDocument;
        public SecurityGeneralDetail(){
            this.isApplicable = false;
            this.isDealable = true;
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isApplicable;
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool isDealable;

        public bool IsEvolutionAvailable(int periodIndex)
        {
            switch (periodIndex)
            {
                case 0:
                    return this.performance1Day.HasValue;
                case 1:
                    return this.performance1Week.HasValue;
                case 2:
                    return this.performance1Month.HasValue;
                case 3:
                    return this.performance3Month.HasValue;
                case 4:
                    return this.performance1Year.HasValue;
                case 5:
                    return this.performance5Year.HasValue;
                default:
                    return false;
            }
        }

        public double GetEvolutionForPeriod(int periodIndex)
        {
            if (this.IsEvolutionAvailable(periodIndex) == false) return 0;
            switch (periodIndex)
            {
                case 0:
                    return this.performance1Day.Value;
                case 1:
                    return this.performance1Week.Value;
                case 2:
                    return this.performance1Month.Value;
                case 3:
                    return this.performance3Month.Value;
                case 4:
                    return this.performance1Year.Value;
                case 5:
                    return this.performance5Year.Value;
                default:
                    return 0;
            }
        }

        public bool HasInformationDocument()
        {
            switch (this.informationDocument)
            {
                case InformationDocumentEnum.INFORMATION_DOCUMENT_KID:
                case InformationDocumentEnum.INFORMATION_DOCUMENT_KIID:
                    return true;
            }
            return this.securityType == SecuritiesTypeEnum.SECURITY_FUND;
        }

        public bool HasFactsheet()
        {
            return this.securityType == SecuritiesTypeEnum.SECURITY_FUND;
        }

        public bool HasCostAndChargesDocument()
        {
            return this.existCostAndChargesDocument;
        }

        /// <summary>
        /// Common method for adding the instrument category using MetaInformation and
        /// StockExchanges at once.
        /// </summary>
        internal void AddExchangeEntry(String securityKey, Exchange stockEx, Action<DeferredActionItem, ID> gotoInstrumentFactsheet, Action<DeferredActionItem> gotoFundClassResearch, Action gotoHowIsItTraded) {
            this.BuildMetaInformation(securityKey, stockEx, gotoInstrumentFactsheet, gotoFundClassResearch, gotoHowIsItTraded, null, null, null);
        }

        internal void AddExchangeEntryWithAmount(String securityKey, Exchange stockEx, Action<DeferredActionItem, ID> gotoInstrumentFactsheet, Action<DeferredActionItem> gotoFundClassResearch, Action gotoHowIsItTraded, string guid, Amount amount, Action showLoadingDetail) {
            this.BuildMetaInformation(securityKey, stockEx, gotoInstrumentFactsheet, gotoFundClassResearch, gotoHowIsItTraded, guid, amount, showLoadingDetail);
        }

        /// <summary>
        /// Adds to the meta information the exchange line, the held amount with its detail action,
        /// and for funds the factsheet and fund class research entries.
        /// </summary>
        private void BuildMetaInformation(String securityKey, Exchange stockEx, Action<DeferredActionItem, ID> gotoInstrumentFactsheet, Action<DeferredActionItem> gotoFundClassResearch, Action gotoHowIsItTraded, string guid, Amount amount, Action showLoadingDetail) {
            List<SectionTuple> items = new List<SectionTuple>(this.securityMetaInformation ?? new SectionTuple[0]);
            SectionTuple exchangeItem = this.GetExchangesSt(stockEx, gotoHowIsItTraded);
            if (exchangeItem != null) items.Add(exchangeItem);
            if (amount != null) {
                DeferredActionItem amountItem = new DeferredActionItem(securityKey, amount.GetPretty());
                amountItem.SetAction(showLoadingDetail);
                items.Add(amountItem);
            }
            if (this.HasFactsheet()) {
                DeferredActionItem factsheetItem = new DeferredActionItem(securityKey, guid);
                factsheetItem.SetAction(() => gotoInstrumentFactsheet(factsheetItem, this.securityId));
                DeferredActionItem researchItem = new DeferredActionItem(securityKey, guid);
                researchItem.SetAction(() => gotoFundClassResearch(researchItem));
                items.Add(factsheetItem);
                items.Add(researchItem);
            }
            this.securityMetaInformation = items.ToArray();
        }

        internal void FlagMetaInformation(DeferredActionItem dest) {
            if (this.securityMetaInformation == null) return;

            foreach (DeferredActionItem item in this.securityMetaInformation.Where(op => op is DeferredActionItem).Cast<DeferredActionItem>())
            {
                item.flag = false;
            }

            if (dest == null) return;
            dest.flag = true;
        }

        private SectionTuple GetExchangesSt(Exchange exchange, System.Action gotoHowIsItTraded)
        {
            if (exchange == null || this.exchanges == null || this.exchanges.Length == 0)
            {
                return null;
            }
            
            if (this.exchanges.Length > 1)
            {
                return new ActionItem(TranslationExtensions.Translate(DictKeys.Main_Fav_Exc, Dict.Main), exchange.name, gotoHowIsItTraded);
            }
            else
            {
                return new SectionTuple()
                {
                    label = TranslationExtensions.Translate(DictKeys.Main_Fav_Exc, Dict.Main),
                    value = exchange.name
                };
            }
        }
        
        /// <summary>
        /// Return the last refresh using the price quality , veille quality if the date is different from today 
        /// </summary>
        /// <param name="priceDateTime">price DateTime from webservive</param>
        /// <param name="priceQuality">price Quuality to compare with = "VE"</param>
        /// <param name="fallbackValue">value if the result was empty</param>
        /// <returns>the formatted value, otherwise fallbackValue</returns>
        public static string GetLastRefreshTime(DateTime priceDateTime, string priceQuality, string fallbackValue)
        {
            string result = fallbackValue;
            try
            {
                if (priceDateTime != DateTime.MinValue)
                {

                    bool veilleData = PriceQualities.Veille.ToString().Equals(priceQuality);
                    DateTime lastPriceDateTime = priceDateTime.ToLocalTime();
                    if (veilleData == false)
                    {
                        result = DateTimeExtensions.ToFullRelativeString(lastPriceDateTime, RelativeDate.ServerNow);
                    }
                    else
                    {
                        result = lastPriceDateTime.ToString("d", CultureInfo.InvariantCulture);
                        if (lastPriceDateTime.Date == SessionState.SessionDate)
                        {
                            result = DateTimeExtensions.ToFullRelativeString(lastPriceDateTime, RelativeDate.ServerNow) + " -" + result;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Don't worry if this catch, value will be fallback value
            }
            
            return result;
        }
    }
    
    /// <summary>
    /// Object holding HeatMap data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.snet.lu/")]
    public partial class HeatMap {
        
        public string period;
        
        public ID[] bestSecurities;
        
        public ID[] worstSecurities;
        
        [XmlIgnore]
        public List<HeatmapCell> BestCoordinates = new List<HeatmapCell>();
        
        [XmlIgnore]
        public List<HeatmapCell> WorstCoordinates = new List<HeatmapCell>();
        
        private void CreateCoordinates(List<SecurityPortfolioDetail> securityPortfolio, List<HeatmapCell> cells) {
            this.ComputeCoordinates(securityPortfolio, cells);
        }
        
        /// <summary>
        /// Lays the securities out in reading order on a square grid, one cell each.
        /// </summary>
        private void ComputeCoordinates(List<SecurityPortfolioDetail> securityPortfolio, List<HeatmapCell> cells) {
            int columns = (int)Math.Ceiling(Math.Sqrt(securityPortfolio.Count));
            for (int index = 0; index < securityPortfolio.Count; index++) {
                cells.Add(this.CreateSquareCell(securityPortfolio[index], index % columns, index / columns));
            }
        }
        
        private HeatmapCell CreateCell(SecurityPortfolioDetail item, int x, int y, int width, int height) {
            return new HeatmapCell(item, new Coord(x, y), new Coord(width, height));
        }
        
        private HeatmapCell CreateSquareCell(SecurityPortfolioDetail item, int x, int y) {
            return this.CreateCell(item, x, y, x, y);
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.snet.lu/")]
    public class SecurityPortfolioDetail {
        
        public ID securityId;
        
        public double quantity;
        
        public double availableQuantity;
        
        public string nature;
        
        public string description;
        
        public string valueCode;
        
        public Amount valuation;
        
        public Amount valuationUSD;
        
        public Amount valuationCHF;
        
        public Amount price;
        
        public double percent;
        
        public bool isSnet;
        
        public bool buyEnabled;
        
        public bool sellEnabled;
        
        public bool flagInfo;
        
        public string isinNumber;
        
        public string typeItr;
        
        public string depositCountryName;
        
        public string depositPlaceCode;
        
        public string GKey;
        
        /// <remarks/>
        public string priceQuality;

        /// <remarks/>
        public double priceChange;

        /// <remarks/>
        public System.DateTime priceDateTime;

        /// <remarks/>
        public string delayedMarketCode;

        /// <remarks/>
        public string ticker;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> performance1Day;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> performance1Week;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> performance1Month;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> performance3Month;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> performance1Year;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> performance5Year;

        /// <remarks/>
        public ID lastExchange;

        /// <remarks/>
        public string exchangeType;

        /// <remarks/>
        public Amount performance1DayAmount;

        /// <remarks/>
        public Amount averagePurchasePrice;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> performancePAM;

        /// <remarks/>
        public Amount performancePAMAmount;
        
        [XmlIgnore]
        public double heatmapRatio;
        
        [XmlIgnore]
        private PriceDisplay performanceEvolutionChart;
        
        public const string TYPE_NONE = "None" ;
        
        public const string TYPE_SHARESRIGHTS= "SharesRights";
        
        public const string TYPE_BONDS= "Bonds" ;
        
        public const string TYPE_FUNDS = "Funds" ;
        
        public const string TYPE_COMMODITY = "Commodity" ;
        
        public const string TYPE_DERIVATIVES = "Derivatives" ;
        
        public const string TYPE_OTHERS = "Others" ;

        internal PriceDisplay GetEvolutionSeries(int chartBarHeight) {
            if (this.performanceEvolutionChart == null)
            {
                List<PriceDisplay.PriceLabel> evolutions = new List<PriceDisplay.PriceLabel>();

                if (this.IsEvolutionAvailable(0))
                {
                    if (this.performance1Day.HasValue)
                    {
                        evolutions.Add(new PriceDisplay.PriceLabel(this.performance1Day.Value, StringTable.GetString(4731)));
                    }


                    if (performance1DayAmount != null)
                    {
                        evolutions.Add(new PriceDisplay.PriceLabel(performance1DayAmount));
                    }
                }

                this.performanceEvolutionChart = new PriceDisplay(evolutions.ToArray(), chartBarHeight, 0);
            }

            return this.performanceEvolutionChart;
        }

        internal void ResetEvolutionCache() {
            this.performanceEvolutionChart = null;
        }

        public static int GetIndexForPeriod(string period)
        {
            if (period == "1D") return 0;
            if (period == "1S") return 1;
            if (period == "1M") return 2;
            if (period == "3M") return 3;
            if (period == "1O") return 4;
            if (period == "5O") return 5;

            return 0;
        }
        
        /// <summary>
        /// Return the quantity or nominal computation 
        /// for instance : 
        /// - 13 EUR (for bonds)   => nominal
        /// -  1 share (for share) => quantity 
        /// -  5 shares (for share)=> quantity
        /// 
        /// This method don't add currency because sometime this currency is not the value currency of the PRR
        /// 
        /// </summary>
        /// <returns></returns>
        public string GetQuantityLabel()
        {
        string quantityAsString = smobile.NumberFormatter.FormatAmount(quantity, DecimalFormat.UpTo4Decimals);

            string quantityTypeAsString;
            if (IsBonds()) {
                return quantityAsString + " " + Amount.GetPrettyCurrency(price.preferredCurrency);
            }
            else if (System.Math.Abs(quantity) <= 1)
            {
                quantityTypeAsString = TranslationExtensions.Translate(DictKeys.Currency_Share, Dict.Main);
            } else
            {
                quantityTypeAsString = TranslationExtensions.Translate(DictKeys.Main_PortfolioDetails_Shares, Dict.Main);
            }

            return quantityAsString + " " + quantityTypeAsString;
        }

        public double GetEvolutionForPeriod(string period)
        {
            if (period == "jour") return this.GetEvolutionForPeriod(0);
            if (period == "semaine") return this.GetEvolutionForPeriod(1);
            if (period == "mois") return this.GetEvolutionForPeriod(2);
            if (period == "3mois") return this.GetEvolutionForPeriod(3);
            if (period == "an") return this.GetEvolutionForPeriod(4);
            if (period == "5ans") return this.GetEvolutionForPeriod(5);

            return 0;
        }

        public bool IsEvolutionAvailable(int periodIndex)
        {
            switch (periodIndex)
            {
                case 0:
                    return this.performance1Day.HasValue;
                case 1:
                    return this.performance1Week.HasValue;
                case 2:
                    return this.performance1Month.HasValue;
                case 3:
                    return this.performance3Month.HasValue;
                case 4:
                    return this.performance1Year.HasValue;
                case 5:
                    return this.performance5Year.HasValue;
                default:
                    return false;
            }
        }

        public double GetEvolutionForPeriod(int periodIndex)
        {
            if (this.IsEvolutionAvailable(periodIndex) == false) return 0;
            switch (periodIndex)
            {
                case 0:
                    return this.performance1Day.Value;
                case 1:
                    return this.performance1Week.Value;
                case 2:
                    return this.performance1Month.Value;
                case 3:
                    return this.performance3Month.Value;
                case 4:
                    return this.performance1Year.Value;
                case 5:
                    return this.performance5Year.Value;
                default:
                    return 0;
            }
        }
        
        public bool IsSharesRights() {
            return String.Equals(this.typeItr, "SharesRights", StringComparison.OrdinalIgnoreCase) ;
        }
        
        public bool IsBonds() {
            return String.Equals(this.typeItr, "Bonds", StringComparison.OrdinalIgnoreCase);
        }
        
        public bool HasVeilleIndicator() {
            return PriceQualities.Veille.ToString().Equals(priceQuality) && IsSharesRights();
        }
    }
}
