/*
 * Keeps the country list it adapts so that a country's position can be found by its phone code.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Widget;
using core2.publicapi;

internal class CountryArrayAdapter : ArrayAdapter<Country>
{
    private readonly List<Country> countries;

    public CountryArrayAdapter(Context context, int resource, List<Country> items) : base(context, resource, items)
    {
        countries = items;
    }

    internal int IndexOfPhoneCode(string phoneCode)
    {
        // A null code gives position 0; a code no country has gives -1 from FindIndex.
        if (phoneCode == null)
            return 0;

        return countries.FindIndex(c => c.PhoneCode == phoneCode);
    }
}
