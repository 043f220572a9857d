using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;

internal partial class DatePickerDialog2 : Dialog
{
    private const int SelectedDayBackground = 2131231239;
    private const int DefaultDayBackground = 2131231240;
    private const int CalendarDateId = 2131297890;
    private const int CalendarHighlightId = 2131297889;

    protected Action<DateTime?> dateSelected;

    private int monthOffset, dayOffset;

    private DateTime startDate, endDate, selectedDate;

    private TextView monthLabel;
    private View previousButton, nextButton;
    private TextView titleLabel;

    private View[] dayViews;
    private int[] dayNumbers;

    private void HighlightDay(int day)
    {
        // Day numbers are 1-based and map to dayViews[day - 1]; zero or negative means no day and
        // is ignored.
        if (day < 1)
            return;

        View dayView = dayViews[day - 1];
        dayView.SetBackgroundResource(SelectedDayBackground);
        dayView.FindViewById<TextView>(CalendarDateId).SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(Context, Android.Resource.Color.White)));
        dayView.FindViewById(CalendarHighlightId).Visibility = ViewStates.Visible;
    }

    private void ClearDay(int day)
    {
        if (day < 1)
            return;

        View dayView = dayViews[day - 1];
        dayView.SetBackgroundResource(DefaultDayBackground);
        dayView.FindViewById<TextView>(CalendarDateId).SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(Context, Android.Resource.Color.Black)));
        dayView.FindViewById(CalendarHighlightId).Visibility = ViewStates.Gone;
    }

    /// <summary>
    /// Only the offset changes here; UpdateCalendar redraws from it, so the offset has no bounds of
    /// its own.
    /// </summary>
    private void OnPreviousClicked(object sender, EventArgs e)
    {
        monthOffset--;
        UpdateCalendar();
    }

    private void OnNextClicked(object sender, EventArgs e)
    {
        monthOffset++;
        UpdateCalendar();
    }

    private void OnDayClicked(object sender, EventArgs e)
    {
        // The view Tag holds a 0-based index, so tag 0 selects day 1.
        SelectDay((int)(sender as View).Tag + 1);
    }

    private void OnCancelClicked(object sender, EventArgs e)
    {
        Dismiss();
    }

    private void OnConfirmClicked(object sender, EventArgs e)
    {
        // An unset selectedDate (DateTime.MinValue) is reported as null, so callers get null for
        // "no date".
        if (selectedDate != default(DateTime)) // != DateTime.MinValue
        {
            // dateSelected must be assigned before confirm is pressed, or this throws.
            dateSelected.Invoke(selectedDate);
        }
        else dateSelected.Invoke(null);

        Dismiss();
    }
}
