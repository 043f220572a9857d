/*
 * Dashboard section adapter that reports its cards as not clickable and keeps an account-opening
 * callback taking an ID and two strings.
 */
using System;
using core2;

internal sealed class PendingAccountSectionAdapter : DashboardSectionAdapter
{
    private readonly Action<ID, string, string> OpenAccount;

    public PendingAccountSectionAdapter(Android.Content.Context pContext, System.Collections.Generic.List<FinSitDashboardSection> pSections, Action<ID, string, string> pOpenAccount) : base(pContext, pSections)
    {
        OpenAccount = pOpenAccount;
    }

    protected override bool IsCardClickable => false;
}
