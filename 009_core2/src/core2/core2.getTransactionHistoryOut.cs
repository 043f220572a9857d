namespace core2 {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.snet.lu/")]
    public partial class wsTransactionHistoryOut : wsResponse {
        
        public TransactionHistoryMonthData[] records;
        
        public GraphData[] completePeriodGraph;

        public bool isCreditCardInformation;

        public MiaAccountStatusEnum miaStatusOfAccount;

        public PFMTopCategoryInfo pfmTopCategoryInfo;

        public Amount creditCardBalance;

        public List<TransactionHistoryMonthData> GetAllSegments()
        {
            return new List<TransactionHistoryMonthData>(records);
        }

        public TransactionHistoryMonthData FindSegment(int pYear, int pMonth)
        {
            return records?.FirstOrDefault(segment => segment.year == pYear && segment.month == pMonth);
        }

        public bool IsSegmentLoaded(int pYear, int pMonth)
        {
            TransactionHistoryMonthData segment = FindSegment(pYear, pMonth);
            if (segment == null)
            {
                throw new Exception("unable to found segment for month " + pMonth + " and year " + pYear + " - check structure array from webservice...");
            }
            return segment.IsLoaded();
        }
    }
}
