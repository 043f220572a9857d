/*
 * Adapts DatePickerFragmentBase so that the day picked in its dialog is passed, as a DateTime, to
 * a callback given at construction; the Gravity property stores a value and marks it as set.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using static Android.App.DatePickerDialog;
using internal_action_datetime = System.Action<System.DateTime>;

internal sealed class DatePickerFragment : DatePickerFragmentBase
{
    private internal_action_datetime callback;
    private bool hasForcedCenteringText;
    private GravityFlags calendarContent;

    /// <summary>
    /// The picked day goes to pCallback.
    /// </summary>
    public DatePickerFragment(DateTime pDate, DateTime pMin, DateTime pMax, internal_action_datetime pCallback) : base(pDate, pMin, pMax)
    {
        callback = pCallback;
        // The handler must be in place before the base builds its dialog, because the base reads
        // DateSetHandler2 at that point.
        DateSetHandler2 = (sender, e) => callback(e.Date);
    }

    public GravityFlags Gravity
    {
        get
        {
            return calendarContent;
        }
        set
        {
            calendarContent = value;
            hasForcedCenteringText = true;
        }
    }
}
