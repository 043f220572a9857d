/*
 * Month-grid date picker dialog bounded by a start and an end date. The constructor inflates the
 * layout and a fixed grid of six weeks by seven day cells, then UpdateCalendar fills that grid for
 * the month lying monthOffset months after the start month. dayOffset maps each day of the month
 * to a cell. Tapping a day moves the highlight through SelectDay, and the arrow buttons change
 * monthOffset and redraw. Confirm passes the selected date, or null when none was ever set, to
 * dateSelected and then dismisses; Cancel dismisses without calling it.
 */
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
    private const int SelectedDayBackground = Resource.Drawable.calendar_day_selected;
    private const int DefaultDayBackground = Resource.Drawable.calendar_day_default;
    private const int CalendarDateId = Resource.Id.calendar_date;
    private const int CalendarHighlightId = Resource.Id.calendar_highlight;

    /// <summary>
    /// This is called once on confirm and never on cancel.
    /// </summary>
    protected Action<DateTime?> dateSelected;

    /// <summary>
    /// monthOffset counts months from startDate's month; dayOffset is the number of blank cells
    /// before day 1 of the shown month and is set by UpdateCalendar.
    /// </summary>
    private int monthOffset, dayOffset;

    /// <summary>
    /// All three are stored without their time part, so every comparison is by day only.
    /// </summary>
    private DateTime startDate, endDate, selectedDate;

    private TextView monthLabel;
    private View previousButton, nextButton;
    private TextView titleLabel;

    private View[] dayViews;
    /// <summary>
    /// Holds the day number shown in each cell, or 0 for padding cells; SelectDay reads it to turn
    /// a cell back into a date.
    /// </summary>
    private int[] dayNumbers;

    public DatePickerDialog2(Context context, string title, DateTime startDate, DateTime endDate, DateTime selectedDate, Action<DateTime?> dateSelected) : base(context)
    {
        this.startDate = startDate.Date;
        this.endDate = endDate.Date;
        this.selectedDate = selectedDate.Date;
        this.dateSelected = dateSelected;

        View view = LayoutInflater.Inflate(Resource.Layout.date_picker_dialog2, null);
        titleLabel = view.FindViewById<TextView>(Resource.Id.date_picker_title);
        titleLabel.Text = title;
        monthLabel = view.FindViewById<TextView>(Resource.Id.date_picker_month);
        previousButton = view.FindViewById(Resource.Id.date_picker_previous);
        previousButton.Click += OnPreviousClicked;
        nextButton = view.FindViewById(Resource.Id.date_picker_next);
        nextButton.Click += OnNextClicked;
        view.FindViewById(Resource.Id.date_picker_cancel).Click += OnCancelClicked;
        view.FindViewById(Resource.Id.date_picker_confirm).Click += OnConfirmClicked;

        // Six weeks of seven days hold any month; each cell's Tag is its 0-based position.
        ViewGroup weeks = view.FindViewById<ViewGroup>(Resource.Id.date_picker_weeks);
        dayViews = new View[42];
        dayNumbers = new int[42];
        for (int i = 0; i < dayViews.Length; i++)
        {
            // A new row starts at every seventh cell, and i / 7 fetches the row the current cell
            // belongs to.
            if (i % 7 == 0)
                weeks.AddView(new LinearLayout(context));
            ViewGroup week = (ViewGroup)weeks.GetChildAt(i / 7);
            dayViews[i] = LayoutInflater.Inflate(Resource.Layout.date_picker_day, week, false);
            dayViews[i].Tag = i;
            dayViews[i].Click += OnDayClicked;
            week.AddView(dayViews[i]);
        }
        SetContentView(view);

        // The dialog opens on the selected date's month. For example, with start in month 11 and
        // the selection in month 2 of the next year, the offset is 12 + 2 - 11 = 3. A default
        // selectedDate keeps the offset at 0.
        if (selectedDate != default(DateTime))
            monthOffset = (this.selectedDate.Year - this.startDate.Year) * 12 + this.selectedDate.Month - this.startDate.Month;
        UpdateCalendar();
    }

    /// <summary>
    /// This is always the first day of the month, so the arrow checks compare month starts with the
    /// bounds.
    /// </summary>
    private DateTime ShownMonth => new DateTime(startDate.Year, startDate.Month, 1).AddMonths(monthOffset);

    /// <summary>
    /// Cell number (1-based) of the selected date in the shown month, or 0 when it lies in another month.
    /// </summary>
    private int SelectedDay => selectedDate.Year == ShownMonth.Year && selectedDate.Month == ShownMonth.Month ? dayOffset + selectedDate.Day : 0;

    private void UpdateCalendar()
    {
        DateTime month = ShownMonth;
        int daysInMonth = DateTime.DaysInMonth(month.Year, month.Month);
        // Weeks start on Monday.
        dayOffset = ((int)month.DayOfWeek + 6) % 7;

        monthLabel.Text = Utilities2.GetMonthName(month.Month) + " " + month.Year;
        // Previous is shown only while the shown month's first day is later than startDate, that
        // is, once the view has moved past the start month.
        previousButton.Visibility = month > startDate ? ViewStates.Visible : ViewStates.Invisible;
        // Next is shown while the following month's first day is still on or before endDate.
        nextButton.Visibility = month.AddMonths(1) <= endDate ? ViewStates.Visible : ViewStates.Invisible;

        for (int i = 0; i < dayViews.Length; i++)
        {
            // Turns a cell index into a day number. With dayOffset 2, cell 0 gives day -1 and cell
            // 2 gives day 1; out-of-month values are stored as 0.
            int day = i - dayOffset + 1;
            dayNumbers[i] = day >= 1 && day <= daysInMonth ? day : 0;
            DateTime date = month.AddDays(day - 1);
            dayViews[i].Visibility = dayNumbers[i] > 0 ? ViewStates.Visible : ViewStates.Invisible;
            // Days outside the start-to-end range stay visible but disabled.
            dayViews[i].Enabled = dayNumbers[i] > 0 && date >= startDate && date <= endDate;
            dayViews[i].FindViewById<TextView>(CalendarDateId).Text = dayNumbers[i].ToString();
            // ClearDay takes a 1-based cell number, hence i + 1. Every cell is reset before the
            // selection is highlighted again.
            ClearDay(i + 1);
        }
        // SelectedDay is 0 when the selection lies in another month, so nothing is highlighted
        // then.
        HighlightDay(SelectedDay);
    }

    private void SelectDay(int day)
    {
        ClearDay(SelectedDay);
        // day is a 1-based cell number. With dayOffset 2, cell 5 reads dayNumbers[4] = 3, so the
        // date is the shown month's first day plus 2 days.
        selectedDate = ShownMonth.AddDays(dayNumbers[day - 1] - 1);
        HighlightDay(day);
    }

    private void HighlightDay(int day)
    {
        // A day of 0 means there is no cell to change.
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
        // Tag holds the 0-based cell index set in the constructor; adding 1 gives the 1-based
        // numbering SelectDay uses.
        SelectDay((int)(sender as View).Tag + 1);
    }

    private void OnCancelClicked(object sender, EventArgs e)
    {
        Dismiss();
    }

    private void OnConfirmClicked(object sender, EventArgs e)
    {
        // A default DateTime means no date was passed in and none was picked.
        if (selectedDate != default(DateTime)) // != DateTime.MinValue
        {
            dateSelected.Invoke(selectedDate);
        }
        else dateSelected.Invoke(null);

        Dismiss();
    }
}
