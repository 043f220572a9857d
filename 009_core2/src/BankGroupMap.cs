/*
 * Sorts bank items into up to three groups when it is built, keyed by group info carrying ids 0, 1
 * and 2. Active non-beta items go to id 0. Any item flagged beta goes to id 1, whether or not it
 * is active. Inactive non-beta items go to id 2. A group is added only if it has members. The Get
 * methods then address groups and items by position for list display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

class BankGroupMap<T> : Dictionary<core2.OBBankGroupInfo, IEnumerable<T>>
		where T : core2.BankInfo
{
	/// <summary>
	/// Keeps the full input so GetTotalCount counts every element passed in, not only grouped ones.
	/// </summary>
	readonly IEnumerable<T> mAllElements;

    public int GroupCount => base.Count;

	public BankGroupMap(IEnumerable<T> pElements)
	{
		mAllElements = pElements;
		Map(mAllElements);
	}

	protected virtual void Map(IEnumerable<T> pElements)
	{
		if(pElements != null)
		{
			if (pElements.Count() > 0)
			{
				// Where is deferred, so each stored group is a query over pElements that is
				// evaluated again each time it is enumerated or counted.
				var premiumElements = pElements.Where(account => account.flgAct == true && account.flgBeta == false);
				if(premiumElements.Any())
				{
					base.Add(new core2.OBBankGroupInfo(0, TranslationExtensions.Translate("indagacionPSD2.label.ob.standardAccount", core2.Dict.Main), core2.SImages.Undefined, null), premiumElements);
				}

				var betaElements = pElements.Where(account => account.flgBeta == true);
                if(betaElements.Any())
                {
                    // Only the beta group carries an action, which dispatches a ShowDetailsEvent.
                    base.Add(new core2.OBBankGroupInfo(1, TranslationExtensions.Translate("TransactionsHistoryView.BetaAccountsGroup", core2.Dict.Main), core2.SImages.Info, () => core2.smobile.DispatchEvent(new ShowDetailsEvent())), betaElements);
                }

				var elements = pElements.Where(account => account.flgAct == false && account.flgBeta == false);
				if (elements.Any())
				{
					base.Add(new core2.OBBankGroupInfo(2, TranslationExtensions.Translate("DepositCancellationView.List.otherGroup", core2.Dict.Main), core2.SImages.Undefined, null), elements);
				}
			}
		}
	}

    public core2.OBBankGroupInfo GetGroupAt(int pIndex)
	{
		if(pIndex >= base.Count)
			return null;

		// Positions follow the dictionary's key enumeration; with all three groups present, index
		// 1 is the beta group.
		return base.Keys.ElementAt(pIndex);
	}

	public T GetElementAt(int pGroupIndex, int pIndex)
	{
		return base[GetGroupAt(pGroupIndex)].ElementAt(pIndex);
	}

	public int GetGroupSize(int pIndex)
	{
		// An index past the last group yields 0 instead of a lookup.
		if(pIndex >= base.Count)
            return 0;
        return base[GetGroupAt(pIndex)].Count();
	}

    public int GetTotalCount()
    {
		return mAllElements.Count();
    }


}
