/*
 * Holds three account lists and three optional date ranges for filtering accounts. refresh()
 * compares the StartDate/EndDate range and ExcludedAccounts against SinceDate/UntilDate and
 * SecondaryAccounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

class AccountFilterCriteria
{
    /// <summary>
    /// Each list property reads and writes its own backing field. The fields start as empty lists,
    /// so reads return an empty list until a caller assigns another.
    /// </summary>
    public List<core2.BankAccount> PrimaryAccounts
    {
        get { return mIndaserDataForAccount; }
        set { mIndaserDataForAccount = value; }
    }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }

	public List<core2.BankAccount> SecondaryAccounts
	{
        get { return mIndaserDataForCard; }
        set { mIndaserDataForCard = value; }
	}
	public DateTime? SinceDate { get; set; }
	public DateTime? UntilDate { get; set; }

    public List<core2.BankAccount> ExcludedAccounts
	{
        get { return mIndaserDataForCredit; }
        set { mIndaserDataForCredit = value; }
	}
	public DateTime? StartDate { get; set; }
	public DateTime? EndDate { get; set; }
    /// <summary>
    /// True when the range or the excluded accounts differ from the copy kept in SinceDate,
    /// UntilDate and SecondaryAccounts.
    /// </summary>
    public bool refresh()
    {
        // Two null dates count as equal, and a null date against a set date counts as a change.
        // SequenceEqual checks order, so the same accounts in a different order also count as a
        // change.
        return StartDate != SinceDate || EndDate != UntilDate || !ExcludedAccounts.SequenceEqual(SecondaryAccounts);
    }

    List<core2.BankAccount> mIndaserDataForAccount = new List<core2.BankAccount>();
    List<core2.BankAccount> mIndaserDataForCard = new List<core2.BankAccount>();
    List<core2.BankAccount> mIndaserDataForCredit = new List<core2.BankAccount>();
}
