/*
 * Groups accounts into labelled sections using a type-to-label map from the subclass. Sections can
 * be read by position, and accounts looked up by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace core2
{
	public abstract class AccountsOverview
	{
		private Dictionary<string, List<Account>> accountSections;

		/// <summary>
		/// Accounts are grouped under the label of their type; a type without a label leaves its
		/// accounts out.
		/// </summary>
		protected AccountsOverview(Account[] pAccounts)
		{
			// GetAccountTypes is a virtual call from the constructor, so a subclass override must
			// not depend on its own constructor having run.
			Dictionary<decimal, string> types = GetAccountTypes();
			accountSections = new Dictionary<string, List<Account>>();
			// A null array yields no sections. Accounts whose type has no label are skipped.
			foreach (Account account in pAccounts ?? new Account[0])
			{
				if (!types.TryGetValue(account.id.type, out string label))
				{
					continue;
				}
				if (!accountSections.ContainsKey(label))
				{
					accountSections[label] = new List<Account>();
				}
				accountSections[label].Add(account);
			}
		}

		public abstract Dictionary<decimal, string> GetAccountTypes();

		public List<Account> GetSectionData(int pIndex)
		{
			// Section order is the dictionary's key order. Each call copies the keys, and an index
			// out of range throws ArgumentOutOfRangeException.
			return accountSections[new List<string>(accountSections.Keys)[pIndex]];
		}

		public string GetSectionLabel(int pIndex)
		{
			return new List<string>(accountSections.Keys)[pIndex];
		}

		public int GetSectionCount()
		{
			return accountSections.Count;
		}

		public Account GetAccountById(ID pID)
		{
			using (Dictionary<string, List<Account>>.Enumerator enumerator = accountSections.GetEnumerator())
			{
				while (true)
				{
					if (!enumerator.MoveNext())
					{
						break;
					}
					List<Account> value = enumerator.Current.Value;
					// Sections are searched in order, and the first account with an equal id is
					// returned; null means no match anywhere.
					Account val = ((value == null) ? null : value.FirstOrDefault((Account _) => _.id.Equals(pID)));
					if (val != null)
					{
						return val;
					}
				}
			}
			return null;
		}
	}
}
