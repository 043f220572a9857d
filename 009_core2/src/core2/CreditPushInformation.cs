using System;
using System.ComponentModel;

namespace core2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.bank.example/")]
    public class CreditPushInformation
    {

        public Amount limit;

        public Amount[] availableLimits;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Amount limitOnServer;

        public CreditPushInformation()
        {
        }

        public CreditPushInformation(CreditPushInformation serverLimit)
        {
            if(serverLimit == null)
                return;

            availableLimits = serverLimit.availableLimits;

            if (serverLimit.limit != null)
            {
                limit = new Amount(serverLimit.limit);
                limitOnServer = new Amount(serverLimit.limit);
            }
        }

        public bool DidChange()
        {
            return !Amount.CompareAmount(limitOnServer, limit);
        }

        public int MaxIndex
        {
            get
            {
                if (availableLimits == null) return 0;
                return availableLimits.Length - 1;
            }
        }

        public Amount MaxValue
        {
            get
            {
                if (availableLimits == null) return null;
                return availableLimits[MaxIndex];
            }
        }

        public bool SetActiveStep(int pIndex)
        {
            if (availableLimits == null || pIndex > MaxIndex)
                return false;

            limit = availableLimits[pIndex];

            return true;
        }

        public int GetActiveStep()
        {
            if (availableLimits == null)
                return 0;

            if (limit == null)
                return MaxIndex / 2;

            for (int i = 0; i < this.availableLimits.Length; i++)
            {
                if (Amount.CompareAmount(limit, availableLimits[i]))
                    return i;
            }
            return 0;
        }
    }
}
