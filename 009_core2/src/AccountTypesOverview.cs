/*
 * Maps each numeric account type to the translated label that AccountsOverview uses to group
 * accounts into sections.
 */
using System.Collections.Generic;

using core2;

internal class AccountTypesOverview : AccountsOverview
{
	public AccountTypesOverview(Account[] pAccounts) : base(pAccounts)
	{
	}

	public override Dictionary<decimal, string> GetAccountTypes()
	{
		// Several type codes share one string id, so their accounts fall into the same section.
		// Any account whose type is not a key here is left out of the overview.
		return new Dictionary<decimal, string>
		{
			{
				100m,
				TranslationExtensions.Translate(StringTable.GetString(86498), Dict.Main)
			},
			{
				200m,
				TranslationExtensions.Translate(StringTable.GetString(86498), Dict.Main)
			},
			{
				111m,
				TranslationExtensions.Translate(StringTable.GetString(86522), Dict.Main)
			},
			{
				110m,
				TranslationExtensions.Translate(StringTable.GetString(86522), Dict.Main)
			},
			{
				102m,
				TranslationExtensions.Translate(StringTable.GetString(86498), Dict.Main)
			},
			{
				101m,
				TranslationExtensions.Translate(StringTable.GetString(86498), Dict.Main)
			},
			{
				508m,
				TranslationExtensions.Translate(StringTable.GetString(86498), Dict.Main)
			}
		};
	}
}
