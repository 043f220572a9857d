using System.Collections.Generic;

/// <summary>
/// Orders accounts by the name shown for them, case-insensitively.
/// </summary>
internal sealed class AccountComparer : IComparer<core2.Account>
{
    public int Compare(core2.Account x, core2.Account y)
    {
        return string.Compare(x?.GetName(), y?.GetName(), System.StringComparison.OrdinalIgnoreCase);
    }
}
