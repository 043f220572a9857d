/*
 * Supplies an accounts overview whose type map holds the single code 120, mapped to one translated
 * label.
 */
using System.Collections.Generic;
using core2;

class SingleAccountTypeOverview : AccountsOverview
{
    public SingleAccountTypeOverview(Account[] pAccountDetail) : base(pAccountDetail)
    {
    }

    public override Dictionary<decimal, string> GetAccountTypes()
    {
        return new Dictionary<decimal, string>
        {
            {
                120m,
                TranslationExtensions.Translate(StringTable.GetString(12994), Dict.Main)
            }
        };
    }
}
