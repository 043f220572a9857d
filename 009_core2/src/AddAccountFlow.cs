using System.Collections.Generic;
using core2;

/// <summary>
/// Adds a Digicash account to one of the listed accounts.
/// </summary>
internal sealed class AddAccountFlow : DigicashAddToAccountScreen
{
    public AddAccountFlow(List<Account> pAccounts, IViewPresenter pPresenter) : base(pAccounts, pPresenter)
    {
    }
}

internal sealed class AddAccountOptions : SequentialPage<AddAccountFlow>, IAddAccountPresenter
{
    protected override void ManageData()
    {
    }
}
