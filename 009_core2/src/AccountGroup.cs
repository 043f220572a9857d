/*
 * Holds a group name with its list of accounts, as a Java.Lang.Object that Android APIs can carry.
 */
using System.Collections.Generic;
using core2;

internal sealed class AccountGroup : Java.Lang.Object
{
    internal AccountGroup(string pGroupName, List<Account> pAccounts)
    {
        GroupName = pGroupName;
        Accounts = pAccounts;
    }

    public string GroupName { get; set; }

    public List<Account> Accounts { get; set; }
}
