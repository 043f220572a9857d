namespace core2
{
    /// <summary>
    /// Name of a property sent along with a tracked event.
    /// </summary>
    public enum EventProperty
    {
        amountInPinScope,
        bank,
        context,
        date,
        debitAccountType,
        deviceLanguage,
        document,
        enable,
        executionDate,
        FaqId,
        mailboxBadge,
        newLanguage,
        newsId,
        opdomBadge,
        PracticalToolsRedirection,
        priorLanguage,
        requestAmount,
        scanQRCode,
        targetIsBeneficiary,
        targetIsSelf
    }
}
