namespace core2
{
    /// <summary>
    /// A search in an account's history: the typed text or the advanced criteria, built into the
    /// service request; a failed build leaves its reason in error.
    /// </summary>
    interface IFinSitHistorySearchQuery
    {
        string rawQuery { get; set; }
        System.DateTime start { get; set; }
        System.DateTime End { get; set; }
        bool isCredit { get; set; }
        bool isDebit { get; set; }
        string maxValue { get; set; }
        string minValue { get; set; }
        string error { get; }
        wsTransactionHistorySearchIn query { get; }
        bool tryBuild();
    }
}
