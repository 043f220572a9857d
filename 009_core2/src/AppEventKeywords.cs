namespace core2
{
    /// <summary>
    /// Values the tracked payment events carry for the execution date and the amount band.
    /// </summary>
    internal static class SnetMobileSystemKeyword
    {
        public const string ExecutionDateToday = "ExecutionDateToday";
        public const string ExecutionDateTomorrow = "ExecutionDateTomorrow";
        public const string ExecutionDateOther = "ExecutionDateOther";
        public const string AmountInPinScopeLower = "AmountInPinScopeLower";
        public const string AmountInPinScopeHigher = "AmountInPinScopeHigher";
    }

    /// <summary>
    /// Yes and no as the tracked events carry them.
    /// </summary>
    internal static class SnetMobileDataKeyword
    {
        public const string YesCaps = "YES";
        public const string NoCaps = "NO";
    }
}
