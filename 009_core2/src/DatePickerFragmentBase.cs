using System;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Util;
using Android.Widget;
using static Android.App.DatePickerDialog;

internal class DatePickerFragmentBase : Android.Support.V4.App.DialogFragment
{
    private readonly DateTime dtMin;
    private readonly DateTime dtMax;
    private DateTime initDt;
    protected EventHandler<DateSetEventArgs> DateSetHandler2;
    private DatePickerDialog picker;
    private readonly bool undefinedPossible;

    /// <summary>
    /// The Java Date constructor takes the year minus 1900 and a 0-based month; for example, 15
    /// March 2024 becomes (124, 2, 15).
    /// </summary>
    private Date ToJavaDate(DateTime soure)
    {
        return new Date(soure.Year - 1900, soure.Month - 1, soure.Day);
    }
}
