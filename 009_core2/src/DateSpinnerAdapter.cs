/*
 * Spinner adapter over an array of dates whose first entry can never be picked.
 */
using System;
using Android.Content;
using Android.Widget;

internal class DateSpinnerAdapter : ArrayAdapter<DateTime>
{
    private DateTime[] dates;

    public DateSpinnerAdapter(Context pContext, int pResource, DateTime[] pDates) : base(pContext, pResource, pDates)
    {
        this.dates = pDates;
    }

    public override bool IsEnabled(int position)
    {
        // Position 0 is always disabled, and every other date follows the base rule.
        if (position == 0)
        {
            return false;
        }
        return base.IsEnabled(position);
    }
}
