using System;
using core2;

internal sealed class PendingAccountSectionAdapter : DashboardSectionAdapter
{
    private readonly Action<ID, string, string> OpenAccount;

    /// <summary>
    /// Pending accounts show their cards without a tap action.
    /// </summary>
    protected override bool IsCardClickable => false;
}
