using System;
using System.Diagnostics;
using System.ComponentModel;

namespace core2 {
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.bankapp.example/")]
public class SPensionTransaction {
    
    public System.DateTime TransactionDate;
    
    public decimal PartsNumber;
    
    public Amount Price;
    
    public Amount Amount;
    
    public string Name;
    
    public string CompartmentCode;
    
    public Amount NetAmount;
    
    public Amount Commission;
    
    public Amount DeductibleAmount;

    public SectionTuple[] GetInformations()
    {
        return new SectionTuple[] {
                    new SectionTuple()
                    {
                        label = SPensionPresentation.TransactionDetailAmount,
                        value = Amount.GetPretty()
                    },
                    new SectionTuple()
                    {
                        label = SPensionPresentation.TransactionDetailNetAmount,
                        value = NetAmount.GetPrettyUnsigned()
                    },
                    new SectionTuple()
                    {
                        label = SPensionPresentation.TransactionDetailDate,
                        value = DateTimeExtensions.ToDateString(TransactionDate)
                    },
                    new SectionTuple()
                    {
                        label = SPensionPresentation.TransactionDetailParts,
                        value = PartsNumber.ToString()
                    },
                    new SectionTuple()
                    {
                        label = SPensionPresentation.TransactionDetailNAV,
                        value = Price.GetPrettyUnsigned()
                    },
                    new SectionTuple()
                    {
                        label = SPensionPresentation.TransactionDetailCommission,
                        value = Commission.GetPrettyUnsigned()
                    },
                };
    }
}

/// <summary>
/// A section of a list that opens to show its rows.
/// </summary>
public interface IExpandableSection { }

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.bankapp.example/")]
public class SPensionTransactionsByYear : IExpandableSection {
    
    public int Year;
    
    public Amount MaxDeductible;
    
    public Amount InvestedAmount;
    
    public int InvestedPercentage;
    
    public SPensionTransaction[] Transactions;

    public string GetHeaderText()
    {
        return TranslationExtensions.TranslateFormat(SPensionPresentation.DashboardYearMovements,
            new string[] {
                StringTable.GetString(5029),
                Year.ToString(),
                StringTable.GetString(5032),
                InvestedAmount.GetPrettyUnsigned()
            }
        );
    }

    public string GetInvestedPercentage()
    {
        return String.Format(StringTable.GetString(5041), InvestedPercentage);
    }

    public bool IsLoaded()
    {

        return (null != Transactions && Transactions.Length > 0);
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.bankapp.example/")]
public class SPensionDetails
{
    
    
    public string PlanNumber;
    
    public string CompartmentName;
    
    public string CompartmentCode;
    
    public string CompartmentName2;
    
    public string CompartmentCode2;
    
    public string DebitAccountIBAN;
    
    public Amount DomiciliatedAmount;
    
    public string InvestmentFrequency;
    
    public string CustomerName;
    
    public Amount TNAOfTheDay;
    
    public Amount TNAOfTheDay2;
    
    public System.DateTime CreationDate;
    
    public Amount CurrentPrice;
    
    public Amount CurrentPrice2;
    
    public double TotalBoughtPartsCount;
    
    public double TotalBoughtPartsCount2;
    
    public SPensionTransactionsByYear[] TransactionsByYear;
    
    public SPensionInstantPaymentInfo InstantPaymentInfo;
    
    public bool IsUpdateAllowed;
    
    public Amount AccountEvaluation;
    
    public Amount TotalInvestedAmount;
    
    public Amount PaymentAmount1;
    
    public Amount PaymentAmount2;
    
    public Amount PerformanceAmount;
    
    public double PerformancePercentage;
    
    public bool IsTypeFlux()
    {
        return !String.IsNullOrEmpty(CompartmentCode2);
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VPOProductCard))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VPOProductLoan))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(VPOProductAccount))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.bankapp.example/")]
public class VPOProduct {
    public ID id;
    
    public string label;
    
    public string subtitle;
    
    public string description;
    
    public string status;
    
    public ImageContent image;
    
    public string[] infoListing;
    
    public string footnote;
    
    public VPOProductTypeEnum type;
    
    public VPOFees fees;
    
    public int productReference;
    
    public int linkedProduct;
    
    public string codePromo;

    public string codePackage;
  
	public string devise;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.bankapp.example/")]
public class VPOProductLoan : VPOProduct {
    
    public int loanDuration;

    public Amount loanMonthlyCost;

    public Amount loanMonthlyRate;

    public Amount loanAmount;
    
    public VPOCommandStatusInfo loanDemandStatus;

    public string GetDescription()
    {
        if (loanDuration == 1)
        {
            return TranslationExtensions.TranslateFormat(
                TranslationExtensions.TranslateFormat(StringTable.GetString(5051), new string[] {
                    StringTable.GetString(5000),
                    loanAmount.GetPrettyUnsigned(),
                    StringTable.GetString(5009),
                    loanMonthlyRate.GetPrettyUnsigned()
                }),
                new string[] {
                    StringTable.GetString(5012),
                    loanDuration.ToString()
                }
            );
        }

        return TranslationExtensions.TranslateFormat(
            TranslationExtensions.TranslateFormat(StringTable.GetString(5091), new string[] {
                StringTable.GetString(5000),
                loanAmount.GetPrettyUnsigned(),
                StringTable.GetString(5009),
                loanMonthlyRate.GetPrettyUnsigned()
            }),
            new string[] {
                StringTable.GetString(5012),
                loanDuration.ToString()
            }
        );
    }
}

}
