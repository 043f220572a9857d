/*
 * Maps each PFMCategoryEnum value to its translated label, color and image, and sorts categories
 * into expenses and incomes by where their values fall in the enum's declaration order. The three
 * lookup switches share one fallback rule: a value not listed gets an empty label, SColors.Gray or
 * SImages.Undefined. GetCategories builds its list from the two range checks, so the enum order
 * decides both what it returns and in what order.
 */
using System;
using System.Collections.Generic;
using core2;


internal static class PfmCategoryExtensions
{
    /// <summary>
    /// Inclusive range check on the underlying values from HOUSING to WITHDRAW, so any member
    /// declared between them counts as an expense and moving a member in or out of that span
    /// changes the result.
    /// </summary>
    public static bool IsExpense(this PFMCategoryEnum category) => category >= PFMCategoryEnum.HOUSING && category <= PFMCategoryEnum.WITHDRAW;

    /// <summary>
    /// Also a range check on declaration order; SALARIES_PENSIONS through OTHER_ENTRIES must stay
    /// contiguous for this to hold.
    /// </summary>
    public static bool IsIncome(this PFMCategoryEnum category) => category >= PFMCategoryEnum.SALARIES_PENSIONS && category <= PFMCategoryEnum.OTHER_ENTRIES;

    /// <summary>
    /// Each listed category resolves its numeric string key through StringTable and then translates
    /// it with the main dictionary, on every call and without caching; an integer cast to the enum
    /// that matches no case yields an empty string.
    /// </summary>
    public static string GetLabel(this PFMCategoryEnum category) => category switch
    {
        PFMCategoryEnum.SALARIES_PENSIONS => TranslationExtensions.Translate(StringTable.GetString(65526), Dict.Main),
        PFMCategoryEnum.LEASING => TranslationExtensions.Translate(StringTable.GetString(65481), Dict.Main),
        PFMCategoryEnum.LIQUIDATION_LOAN => TranslationExtensions.Translate(StringTable.GetString(65500), Dict.Main),
        PFMCategoryEnum.SUBSIDY_GRANTS => TranslationExtensions.Translate(StringTable.GetString(64575), Dict.Main),
        PFMCategoryEnum.SAVINGS_INVEST => TranslationExtensions.Translate(StringTable.GetString(64529), Dict.Main),
        PFMCategoryEnum.REFUNDS => TranslationExtensions.Translate(StringTable.GetString(64618), Dict.Main),
        PFMCategoryEnum.SALES => TranslationExtensions.Translate(StringTable.GetString(64637), Dict.Main),
        PFMCategoryEnum.OTHER_ENTRIES => TranslationExtensions.Translate(StringTable.GetString(64599), Dict.Main),
        PFMCategoryEnum.HOUSING => TranslationExtensions.Translate(StringTable.GetString(64681), Dict.Main),
        PFMCategoryEnum.FOOD_HOUSEHOLD => TranslationExtensions.Translate(StringTable.GetString(64646), Dict.Main),
        PFMCategoryEnum.MOBILITY => TranslationExtensions.Translate(StringTable.GetString(64737), Dict.Main),
        PFMCategoryEnum.HEALTH_WELL_BEING => TranslationExtensions.Translate(StringTable.GetString(64764), Dict.Main),
        PFMCategoryEnum.SAVINGS_INVESTMENT => TranslationExtensions.Translate(StringTable.GetString(64730), Dict.Main),
        PFMCategoryEnum.OTHER_EXPENSES => TranslationExtensions.Translate(StringTable.GetString(64821), Dict.Main),
        PFMCategoryEnum.HOBBIES => TranslationExtensions.Translate(StringTable.GetString(64780), Dict.Main),
        PFMCategoryEnum.SHOPPING => TranslationExtensions.Translate(StringTable.GetString(64869), Dict.Main),
        PFMCategoryEnum.SERVICES => TranslationExtensions.Translate(StringTable.GetString(64833), Dict.Main),
        PFMCategoryEnum.CHILDREN => TranslationExtensions.Translate(StringTable.GetString(64861), Dict.Main),
        PFMCategoryEnum.RESTAURANT => TranslationExtensions.Translate(StringTable.GetString(64949), Dict.Main),
        PFMCategoryEnum.LOAN_REPAYMENT => TranslationExtensions.Translate(StringTable.GetString(64919), Dict.Main),
        PFMCategoryEnum.ANIMALS => TranslationExtensions.Translate(StringTable.GetString(65006), Dict.Main),
        PFMCategoryEnum.WITHDRAW => TranslationExtensions.Translate(StringTable.GetString(64964), Dict.Main),
        PFMCategoryEnum.WAITING_TO_BE_CATEGORIZED => TranslationExtensions.Translate(StringTable.GetString(64033), Dict.Main),
        _ => string.Empty,
    };

    /// <summary>
    /// Same case list as GetLabel; any value not listed falls back to SColors.Gray.
    /// </summary>
    public static SColors GetColor(this PFMCategoryEnum category) => category switch
    {
        PFMCategoryEnum.SALARIES_PENSIONS => SColors.IncExpCat_SalariesPensions,
        PFMCategoryEnum.LEASING => SColors.IncExpCat_Leasing,
        PFMCategoryEnum.LIQUIDATION_LOAN => SColors.IncExpCat_LiquidationLoan,
        PFMCategoryEnum.SUBSIDY_GRANTS => SColors.IncExpCat_SubsidyGrants,
        PFMCategoryEnum.SAVINGS_INVEST => SColors.IncExpCat_SavingsInvest,
        PFMCategoryEnum.REFUNDS => SColors.IncExpCat_Refunds,
        PFMCategoryEnum.SALES => SColors.IncExpCat_Sales,
        PFMCategoryEnum.OTHER_ENTRIES => SColors.IncExpCat_OtherEntries,
        PFMCategoryEnum.HOUSING => SColors.IncExpCat_Housing,
        PFMCategoryEnum.FOOD_HOUSEHOLD => SColors.IncExpCat_FoodHousehold,
        PFMCategoryEnum.MOBILITY => SColors.IncExpCat_Mobility,
        PFMCategoryEnum.HEALTH_WELL_BEING => SColors.IncExpCat_HealthWellBeing,
        PFMCategoryEnum.SAVINGS_INVESTMENT => SColors.IncExpCat_SavingsInvestment,
        PFMCategoryEnum.OTHER_EXPENSES => SColors.IncExpCat_OtherExpenses,
        PFMCategoryEnum.HOBBIES => SColors.IncExpCat_Hobbies,
        PFMCategoryEnum.SHOPPING => SColors.IncExpCat_Shopping,
        PFMCategoryEnum.SERVICES => SColors.IncExpCat_Services,
        PFMCategoryEnum.CHILDREN => SColors.IncExpCat_Children,
        PFMCategoryEnum.RESTAURANT => SColors.IncExpCat_Restaurant,
        PFMCategoryEnum.LOAN_REPAYMENT => SColors.IncExpCat_LoanRepayment,
        PFMCategoryEnum.ANIMALS => SColors.IncExpCat_Animals,
        PFMCategoryEnum.WITHDRAW => SColors.IncExpCat_Withdraw,
        PFMCategoryEnum.WAITING_TO_BE_CATEGORIZED => SColors.IncExpCat_WaitingToBeCategorized,
        _ => SColors.Gray,
    };

    /// <summary>
    /// Same case list as GetLabel; any value not listed falls back to SImages.Undefined.
    /// </summary>
    public static SImages GetImage(this PFMCategoryEnum category) => category switch
    {
        PFMCategoryEnum.SALARIES_PENSIONS => SImages.IncExpCat_SalariesPensions,
        PFMCategoryEnum.LEASING => SImages.IncExpCat_Leasing,
        PFMCategoryEnum.LIQUIDATION_LOAN => SImages.IncExpCat_LiquidationLoan,
        PFMCategoryEnum.SUBSIDY_GRANTS => SImages.IncExpCat_SubsidyGrants,
        PFMCategoryEnum.SAVINGS_INVEST => SImages.IncExpCat_SavingsInvest,
        PFMCategoryEnum.REFUNDS => SImages.IncExpCat_Refunds,
        PFMCategoryEnum.SALES => SImages.IncExpCat_Sales,
        PFMCategoryEnum.OTHER_ENTRIES => SImages.IncExpCat_OtherEntries,
        PFMCategoryEnum.HOUSING => SImages.IncExpCat_Housing,
        PFMCategoryEnum.FOOD_HOUSEHOLD => SImages.IncExpCat_FoodHousehold,
        PFMCategoryEnum.MOBILITY => SImages.IncExpCat_Mobility,
        PFMCategoryEnum.HEALTH_WELL_BEING => SImages.IncExpCat_HealthWellBeing,
        PFMCategoryEnum.SAVINGS_INVESTMENT => SImages.IncExpCat_SavingsInvestment,
        PFMCategoryEnum.OTHER_EXPENSES => SImages.IncExpCat_OtherExpenses,
        PFMCategoryEnum.HOBBIES => SImages.IncExpCat_Hobbies,
        PFMCategoryEnum.SHOPPING => SImages.IncExpCat_Shopping,
        PFMCategoryEnum.SERVICES => SImages.IncExpCat_Services,
        PFMCategoryEnum.CHILDREN => SImages.IncExpCat_Children,
        PFMCategoryEnum.RESTAURANT => SImages.IncExpCat_Restaurant,
        PFMCategoryEnum.LOAN_REPAYMENT => SImages.IncExpCat_LoanRepayment,
        PFMCategoryEnum.ANIMALS => SImages.IncExpCat_Animals,
        PFMCategoryEnum.WITHDRAW => SImages.IncExpCat_Withdraw,
        PFMCategoryEnum.WAITING_TO_BE_CATEGORIZED => SImages.IncExpCat_WaitingToBeCategorized,
        _ => SImages.Undefined,
    };

    /// <summary>
    /// Returns a new list on each call; with both flags false it is empty.
    /// </summary>
    public static System.Collections.Generic.List<PFMCategoryEnum> GetCategories(bool includeExpenses, bool includeIncome)
    {
        List<PFMCategoryEnum> categories = new List<PFMCategoryEnum>();
        // Enum.GetValues yields values in ascending order of their underlying numbers, so the list
        // follows declaration order and is not grouped into expenses first and incomes second.
        foreach (PFMCategoryEnum category in Enum.GetValues(typeof(PFMCategoryEnum)))
        {
            if (category.IsExpense() && includeExpenses)
            {
                categories.Add(category);
            }

            // A separate if rather than else: a value inside both ranges would be added twice.
            if (category.IsIncome() && includeIncome)
            {
                categories.Add(category);
            }
        }

        return categories;
    }
}
