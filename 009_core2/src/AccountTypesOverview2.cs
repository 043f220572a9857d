/*
 * Supplies an accounts overview with a fixed map from decimal account-type codes to display
 * labels, which the base class receives through the GetAccountTypes override; codes 100 and 102
 * share one label, and 110 and 111 share another.
 */
using System.Collections.Generic;
using core2;

class AccountTypesOverview2 : AccountsOverview
{
    public AccountTypesOverview2(Account[] pAccountDetail) : base(pAccountDetail)
    {
    }

    public override Dictionary<decimal, string> GetAccountTypes()
    {
        return new Dictionary<decimal, string>
        {
            {
                100m,
                DictKeys.Buy16
            },
            {
                111m,
                TranslationExtensions.Translate(StringTable.GetString(12983), Dict.Main)
            },
            {
                110m,
                TranslationExtensions.Translate(StringTable.GetString(12983), Dict.Main)
            },
            {
                102m,
                DictKeys.Buy16
            }
        };
    }
}
