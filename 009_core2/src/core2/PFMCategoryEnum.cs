using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace core2 {
    /// <summary>
    ///CategoryEnum
    /// </summary>
    [GeneratedCodeAttribute("wsdl", "0.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://services.mobilebank.example/")]
    public enum PFMCategoryEnum {
        UNKNOWN,
        SALARIES_PENSIONS,
        LEASING,
        LIQUIDATION_LOAN,
        SUBSIDY_GRANTS,
        SAVINGS_INVEST,
        REFUNDS,
        SALES,
        OTHER_ENTRIES,
        HOUSING,
        FOOD_HOUSEHOLD,
        MOBILITY,
        HEALTH_WELL_BEING,
        SAVINGS_INVESTMENT,
        OTHER_EXPENSES,
        HOBBIES,
        SHOPPING,
        SERVICES,
        CHILDREN,
        RESTAURANT,
        LOAN_REPAYMENT,
        ANIMALS,
        WITHDRAW,
        WAITING_TO_BE_CATEGORIZED,
    }
}
