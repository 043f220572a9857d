/*
 * A phone-number input with a dialing prefix. Validation checks Value against RegexStr. The
 * response splits into prefix, national number and the ISO code of the country whose PhoneCode
 * equals Prefix.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

using core2.publicapi;

namespace core2
{
public class OoPhoneItem : OoInputItem
{
    public string Prefix;
    public List<Country> CountryList;
    public string DataInvalidMessage;
    public string RegexStr;

    public override string IsDataValid()
    {
        // A bare "+" prefix also requires Value to be exactly 9 characters long.
        if (Prefix == "+")
        {
            if (Regex.IsMatch(Value, RegexStr) && Value.Length == 9)
            {
                return "";
            }

            return DataInvalidMessage;
        }

        if (Regex.IsMatch(Value, RegexStr))
        {
            return string.Empty;
        }

        return DataInvalidMessage;
    }

    public override string[] GetResponseValues()
    {
        // Value is normalised in place before reporting: spaces are removed, then one leading zero
        // is dropped, so "06 12 34" becomes "061234" and then "61234".
        Value = Value.Replace(" ", string.Empty);
        if (Value.StartsWith("0"))
        {
            Value = Value.Substring(1);
        }

        var r = CountryList.Find(country => country.PhoneCode == Prefix);
        // iso is null when no country in CountryList has this prefix.
        string iso = r == null ? null : r.ISO;

        return (new[] {Prefix, Value, iso});
    }

    /// <summary>
    /// CountryList is compared by reference, and inherited fields such as Value take no part in the
    /// comparison.
    /// </summary>
    public override bool Equals(object obj)
    {
        var phoneItem = obj as OoPhoneItem;
        return phoneItem != null &&
               Prefix == phoneItem.Prefix &&
               CountryList == phoneItem.CountryList &&
               DataInvalidMessage == phoneItem.DataInvalidMessage &&
               RegexStr == phoneItem.RegexStr;
    }
}
}
