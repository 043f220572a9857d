/*
 * A date picker bounded from the session's next month to forty years after the session date; an
 * earlier initial selection is moved up to the minimum.
 */
using System;

class DateRangePicker: DatePicker2 {
    public DateTime MinimumDate;

    public DateTime MaximumDate;

    public DateRangePicker (System.DateTime pSelectedDate, System.Func<core2.DateChangeArgs, bool> pDelegate, IDatePickerMarker pMarker):base (pSelectedDate, pDelegate, pMarker)
    {
        MinimumDate = SessionState.NextMonth;
        MaximumDate = SessionState.SessionDate.AddYears (40);
        if (SelectedDate >= MinimumDate)
            return;
        SelectedDate = MinimumDate;
    }
}
