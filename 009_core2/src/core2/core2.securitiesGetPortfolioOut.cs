namespace core2 {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.snet.lu/")]
    public class wsSecuritiesGetPortfolioOut : wsResponse {
        
        public Amount marketValue;
       
        public Amount marketValueUSD;
        
        public Amount marketValueCHF;
        
        public string marketValueQuality;
        
        public SecurityPositionsGroup[] securities;
        
        public bool isPerformanceUnavailableForSomePositions;
        
        public Amount performance1DayAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> performance1DayPercentage;
        
        public Amount performanceTotalAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> performanceTotalPercentage;

        public double mainMWR;

        public double mainTWR;

        public bool isMWRTWRAvailable;

        public WeightedReturnEntry[] mwrtwrListing;

        public bool isMifidReportAvailable;
        
        public System.DateTime mifidReportStartDate;
        
        public System.DateTime mifidReportEndDate;
    }
}
