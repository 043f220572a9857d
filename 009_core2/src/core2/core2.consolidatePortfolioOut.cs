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
    public class wsGetPortfolioOut : wsResponse {
        
        public Amount marketValue;
        
        public Amount marketValueUSD;

        public Amount marketValueCHF;
        
        public string marketValueQuality;
        
        public SecurityPositionsGroup[] securities;
        
        public HeatMapCollection heatMapCollection;
        
        public int ordersInProcess;
        
        public Amount performance1DayAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> performance1DayPercentage;
        
        public bool isPerformanceUnavailableForSomePositions;
        
        public ID pdfID;

        public ChartData xyGraphOneMonth;

        public bool ShouldDisplayGlobalPerformance()
        {
            return
                (performance1DayAmount != null)
                &&
                performance1DayPercentage.HasValue;
        }

        public bool ShouldDisplayGlobalPerformanceWithAlert()
        {
            return ShouldDisplayGlobalPerformance() && isPerformanceUnavailableForSomePositions;
        }
    }


}
