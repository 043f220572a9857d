/*
 * Gives each of the eight SavingGoalCategoryEnum values its translated label, color and image
 * through three parallel switches with matching case lists. Values outside those cases get an
 * empty label, SColors.Gray and SImages.Undefined, the same fallbacks the PFM category lookups
 * use.
 */
using core2;
using Dict = core2.Dict;
using SColors = core2.SColors;
using SImages = core2.SImages;



internal static class SavingGoalCategoryExtensions
{
    /// <summary>
    /// Looks up a numeric StringTable key per category and translates it with the main dictionary
    /// on every call.
    /// </summary>
    public static string GetLabel(this SavingGoalCategoryEnum category) => category switch
    {
        SavingGoalCategoryEnum.HOUSING => TranslationExtensions.Translate(StringTable.GetString(64054), Dict.Main),
        SavingGoalCategoryEnum.FURNITURE => TranslationExtensions.Translate(StringTable.GetString(64015), Dict.Main),
        SavingGoalCategoryEnum.VEHICLE => TranslationExtensions.Translate(StringTable.GetString(64102), Dict.Main),
        SavingGoalCategoryEnum.HOLIDAYS => TranslationExtensions.Translate(StringTable.GetString(64127), Dict.Main),
        SavingGoalCategoryEnum.HOBBIES => TranslationExtensions.Translate(StringTable.GetString(64087), Dict.Main),
        SavingGoalCategoryEnum.PROVISION => TranslationExtensions.Translate(StringTable.GetString(64164), Dict.Main),
        SavingGoalCategoryEnum.GIFTS => TranslationExtensions.Translate(StringTable.GetString(64130), Dict.Main),
        SavingGoalCategoryEnum.OTHERS => TranslationExtensions.Translate(StringTable.GetString(64149), Dict.Main),
        _ => string.Empty,
    };

    /// <summary>
    /// VEHICLE is the only case that takes a color from outside the GoalCat_ group of entries.
    /// </summary>
    public static SColors GetColor(this SavingGoalCategoryEnum category) => category switch
    {
        SavingGoalCategoryEnum.HOUSING => SColors.GoalCat_Housing,
        SavingGoalCategoryEnum.FURNITURE => SColors.GoalCat_Furniture,
        SavingGoalCategoryEnum.VEHICLE => SColors.DarkGreenTelvevel,
        SavingGoalCategoryEnum.HOLIDAYS => SColors.GoalCat_Holidays,
        SavingGoalCategoryEnum.HOBBIES => SColors.GoalCat_Hobbies,
        SavingGoalCategoryEnum.PROVISION => SColors.GoalCat_Provision,
        SavingGoalCategoryEnum.GIFTS => SColors.GoalCat_Gift,
        SavingGoalCategoryEnum.OTHERS => SColors.GoalCat_Others,
        _ => SColors.Gray,
    };

    /// <summary>
    /// Every listed case maps to its GoalCat_ image.
    /// </summary>
    public static SImages GetImage(this SavingGoalCategoryEnum category) => category switch
    {
        SavingGoalCategoryEnum.HOUSING => SImages.GoalCat_Housing,
        SavingGoalCategoryEnum.FURNITURE => SImages.GoalCat_Furniture,
        SavingGoalCategoryEnum.VEHICLE => SImages.GoalCat_Vehicle,
        SavingGoalCategoryEnum.HOLIDAYS => SImages.GoalCat_Holidays,
        SavingGoalCategoryEnum.HOBBIES => SImages.GoalCat_Hobbies,
        SavingGoalCategoryEnum.PROVISION => SImages.GoalCat_Provision,
        SavingGoalCategoryEnum.GIFTS => SImages.GoalCat_Gift,
        SavingGoalCategoryEnum.OTHERS => SImages.GoalCat_Others,
        _ => SImages.Undefined,
    };
}
