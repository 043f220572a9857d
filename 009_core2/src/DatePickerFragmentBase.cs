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
    /// A picker that opens on pInit and offers the days from pMin to pMax.
    /// </summary>
    protected DatePickerFragmentBase(DateTime pInit, DateTime pMin, DateTime pMax)
    {
        initDt = pInit;
        dtMin = pMin;
        dtMax = pMax;
    }

    /// <summary>
    /// The dialog reports the picked day to DateSetHandler2.
    /// </summary>
    public override Dialog OnCreateDialog(Bundle savedInstanceState)
    {
        picker = new DatePickerDialog(Activity, DateSetHandler2, initDt.Year, initDt.Month - 1, initDt.Day);
        picker.DatePicker.MinDate = ToJavaDate(dtMin).Time;
        picker.DatePicker.MaxDate = ToJavaDate(dtMax).Time;
        return picker;
    }

    /// <summary>
    /// The Java Date constructor takes the year minus 1900 and a 0-based month; for example, 15
    /// March 2024 becomes (124, 2, 15).
    /// </summary>
    private Date ToJavaDate(DateTime soure)
    {
        return new Date(soure.Year - 1900, soure.Month - 1, soure.Day);
    }
}
