/*
 * Extension helpers for the open-banking consent screens. One joins a Communication's parts into
 * one string. The other two map a product's account status to a lock image and to the consent
 * action that is offered.
 */
using core2;

internal static class ConsentExtensions
{
    public static string FormatCommunication(this Communication c)
    {
        // communication1 always starts the text. Parts 2 to 4 are appended only when non-empty,
        // each after the same string-table separator, so an empty middle part adds no doubled
        // separator.
        string text = c.communication1;
        if (!string.IsNullOrEmpty(c.communication2))
            text = text + StringTable.GetString(40087) + c.communication2;
        if (!string.IsNullOrEmpty(c.communication3))
            text = text + StringTable.GetString(40087) + c.communication3;
        if (!string.IsNullOrEmpty(c.communication4))
            text = text + StringTable.GetString(40087) + c.communication4;
        return text;
    }


    public static SImages GetProductStatusImage(this OpenBankProduct obj)
    {
        switch (obj.status)
        {
            case AccountStatusEnum.STATUS_ENABLED:
            // Enabled and blocked-by-third statuses share the Unlocked image, and every other
            // status falls to Locked.
            case AccountStatusEnum.STATUS_BLOCKED_BY_THIRD: return SImages.Unlocked;
            default: return SImages.Locked;
        }
    }
    public static ConsentAuthorisationAction GetProductConsentAction(this OpenBankProduct obj)
    {
        switch (obj.status)
        {
            case AccountStatusEnum.STATUS_ENABLED:
            // The action follows the same status split as the image: these two statuses give
            // UNBLOCK and all others give BLOCK.
            case AccountStatusEnum.STATUS_BLOCKED_BY_THIRD: return ConsentAuthorisationAction.UNBLOCK;
            default: return ConsentAuthorisationAction.BLOCK;
        }
    }
}
