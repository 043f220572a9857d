/*
 * Edits a transaction-history search query in place. PrepareView finds the rows, copies the
 * query's amounts, credit/debit flags and dates into them, and then subscribes the handlers. Each
 * handler writes straight back into the same query object, so the caller holding it sees every
 * change without a save step. Date rows open a DatePickerFragment bounded by the min and max
 * fields, and its callback stores the date and redraws both date texts through UpdateDates. The
 * credit and debit toggles are kept mutually exclusive, and the soft keyboard is hidden before any
 * row action.
 */
using System;
using System.Web;
using Android.Views;
using Android.Widget;
using Android.Text.Style;

[PrimaryLayout(138, 75, 138, 0)]
[SecondaryLayout(0, 75, 0, 0)]
internal sealed partial class AdvancedSearchView : ScreenFragment
{
    /// <summary>
    /// The query the screen reads from and writes to; only the reference is kept, so edits land in
    /// the caller's object.
    /// </summary>
    private core2.IFinSitHistorySearchQuery query;
    private System.String iban;

    public System.String Iban
    {
        get
        {
            return this.iban;
        }
        set
        {
            this.iban = value;
        }
    }

    private Android.Views.View startDateRow;
    private Android.Views.View endDateRow;
    private Android.Views.View creditRow;
    private Android.Views.View debitRow;
    private Android.Views.View minAmountRow;
    private Android.Views.View maxAmountRow;
    private Android.Widget.TextView startDateLabel;
    private Android.Widget.TextView endDateLabel;
    private Android.Widget.TextView creditLabel;
    private Android.Widget.TextView debitLabel;
    private Android.Widget.EditText minAmountInput;
    private Android.Widget.EditText maxAmountInput;
    private Android.Widget.TextView startDateText;
    private Android.Widget.TextView endDateText;
    private Android.Widget.ImageView creditToggle;
    private Android.Widget.ImageView debitToggle;
    /// <summary>
    /// Bounds and fallbacks for the two date pickers and date texts: the start picker uses minStart
    /// to maxStart, and the end picker uses minEnd to maxEnd.
    /// </summary>
    private System.DateTime defaultStart;
    private System.DateTime minStart;
    private System.DateTime maxStart;
    private System.DateTime defaultEnd;
    private System.DateTime minEnd;
    private System.DateTime maxEnd;
    /// <summary>
    /// The last picker shown, kept so OnPause can dismiss it.
    /// </summary>
    private DatePickerFragment datePicker;
    private System.Boolean isPrepared;

    protected override int Layout
    {
        get
        {
            return Resource.Layout.advanced_search_view;
        }
    }

    public AdvancedSearchView(System.Action onBack, core2.IFinSitHistorySearchQuery searchQuery, System.String accountIban)
        : base(onBack)
    {
        this.Iban = accountIban;
        this.query = searchQuery;
        return;
    }

    /// <summary>
    /// Each row shows what the query holds: a date row opens its picker, a type row toggles it and
    /// the amounts are taken as typed. Dates run up to today.
    /// </summary>
    protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.View v)
    {
        this.startDateRow = v.FindViewById(Resource.Id.advanced_search_start_row);
        this.endDateRow = v.FindViewById(Resource.Id.advanced_search_end_row);
        this.creditRow = v.FindViewById(Resource.Id.advanced_search_credit_row);
        this.debitRow = v.FindViewById(Resource.Id.advanced_search_debit_row);
        this.minAmountRow = v.FindViewById(Resource.Id.advanced_search_min_row);
        this.maxAmountRow = v.FindViewById(Resource.Id.advanced_search_max_row);
        this.startDateLabel = v.FindViewById<Android.Widget.TextView>(Resource.Id.advanced_search_start_label);
        this.endDateLabel = v.FindViewById<Android.Widget.TextView>(Resource.Id.advanced_search_end_label);
        this.creditLabel = v.FindViewById<Android.Widget.TextView>(Resource.Id.advanced_search_credit_label);
        this.debitLabel = v.FindViewById<Android.Widget.TextView>(Resource.Id.advanced_search_debit_label);
        this.startDateText = v.FindViewById<Android.Widget.TextView>(Resource.Id.advanced_search_start_date);
        this.endDateText = v.FindViewById<Android.Widget.TextView>(Resource.Id.advanced_search_end_date);
        this.creditToggle = v.FindViewById<Android.Widget.ImageView>(Resource.Id.advanced_search_credit_toggle);
        this.debitToggle = v.FindViewById<Android.Widget.ImageView>(Resource.Id.advanced_search_debit_toggle);
        this.minAmountInput = v.FindViewById<Android.Widget.EditText>(Resource.Id.advanced_search_min_amount);
        this.maxAmountInput = v.FindViewById<Android.Widget.EditText>(Resource.Id.advanced_search_max_amount);
        // One chained assignment sets maxStart, maxEnd and defaultEnd to the same LatestDate, so
        // neither picker can go past it and an unset end date displays it.
        this.maxStart = this.maxEnd = this.defaultEnd = TransactionHistorySearchQuery.LatestDate;
        // The fields are filled from the query before the handlers below are attached, so this
        // initial fill does not pass through OnMinAmountChanged or OnMaxAmountChanged.
        this.minAmountInput.Text = this.query.minValue;
        this.maxAmountInput.Text = this.query.maxValue;
        this.SetToggleBackground(this.creditToggle, this.query.isCredit);
        this.SetToggleBackground(this.debitToggle, this.query.isDebit);
        this.UpdateDates();
        this.startDateRow.Click += this.OnStartDateClicked;
        this.endDateRow.Click += this.OnEndDateClicked;
        this.creditRow.Click += this.OnCreditClicked;
        this.debitRow.Click += this.OnDebitClicked;
        this.minAmountInput.TextChanged += this.OnMinAmountChanged;
        this.maxAmountInput.TextChanged += this.OnMaxAmountChanged;
    }

    public override void OnPause()
    {
        base.OnPause();
        // Only a picker that exists and is still added is dismissed, so no date dialog is left
        // open over a paused screen.
        if (this.datePicker != null && this.datePicker.IsAdded)
        {
            this.datePicker.Dismiss();
        }
        return;
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationSimple(core2.NavigationEvent.invokeHistoryAdvancedSearch, null);
        return;
    }

    private void UpdateDates()
    {
        // Guards calls made before PrepareView has found the date texts.
        if (this.startDateText == null || this.endDateText == null)
        {
            return;
        }
        this.DisplayDate(this.startDateText, this.query.start, this.defaultStart);
        this.DisplayDate(this.endDateText, this.query.End, this.defaultEnd);
        return;
    }

    private void ToggleDebit()
    {
        // Keeps debit exclusive of credit. Turning debit on while credit is on calls ToggleCredit,
        // which turns credit off and then stops, because the pair is no longer both on. Example:
        // with credit on and debit off, tapping debit gives debit on and credit off. Turning debit
        // off never touches credit.
        this.query.isDebit = !this.query.isDebit;
        this.SetToggleBackground(this.debitToggle, this.query.isDebit);
        if (this.query.isDebit && this.query.isCredit)
        {
            this.ToggleCredit();
        }
        return;
    }

    private void ToggleCredit()
    {
        // Mirror of ToggleDebit. The recursion is at most one call deep, because the second toggle
        // always leaves the pair not both on.
        this.query.isCredit = !this.query.isCredit;
        this.SetToggleBackground(this.creditToggle, this.query.isCredit);
        if (this.query.isCredit && this.query.isDebit)
        {
            this.ToggleDebit();
        }
        return;
    }

    private void SetToggleBackground(Android.Views.View view, System.Boolean isOn)
    {
        // The on state uses the radio_selected drawable; off uses the other resource id below.
        if (isOn)
        {
            view.SetBackgroundResource(Resource.Drawable.radio_selected);
            return;
        }
        view.SetBackgroundResource(2131231387);
        return;
    }

    private void OnStartDateClicked(System.Object sender, System.EventArgs e)
    {
        this.HideKeyboard();
        // An unset start (MinValue) opens the picker at the earliest allowed day, minStart.
        this.ShowDatePicker(this.query.start == System.DateTime.MinValue ? this.minStart : this.query.start, this.minStart, this.maxStart, new System.Action<System.DateTime>(this.OnStartDateSet));
    }

    private void OnEndDateClicked(System.Object sender, System.EventArgs e)
    {
        this.HideKeyboard();
        // Unlike the start row, an unset end opens the picker at the latest allowed day, maxEnd.
        this.ShowDatePicker(this.query.End == System.DateTime.MinValue ? this.maxEnd : this.query.End, this.minEnd, this.maxEnd, new System.Action<System.DateTime>(this.OnEndDateSet));
    }

    private void OnCreditClicked(System.Object sender, System.EventArgs e)
    {
        this.HideKeyboard();
        this.ToggleCredit();
        return;
    }

    private void OnDebitClicked(System.Object sender, System.EventArgs e)
    {
        this.HideKeyboard();
        this.ToggleDebit();
        return;
    }

    private void OnMinAmountChanged(System.Object sender, Android.Text.TextChangedEventArgs e)
    {
        // The raw text is stored without parsing, so a cleared field stores an empty string.
        this.query.minValue = e.Text.ToString();
        return;
    }

    private void OnMaxAmountChanged(System.Object sender, Android.Text.TextChangedEventArgs e)
    {
        this.query.maxValue = e.Text.ToString();
        return;
    }

    private void HideKeyboard()
    {
        // With no view or no focused child there is nothing to hide. The focused view's window
        // token picks the window whose keyboard is closed.
        Android.Views.View focused = base.View?.FindFocus();
        if (focused == null)
        {
            return;
        }
        ((Android.Views.InputMethods.InputMethodManager)focused.Context.GetSystemService(Android.Content.Context.InputMethodService)).HideSoftInputFromWindow(focused.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
    }

    /// <summary>
    /// An unset date (MinValue) shows its default.
    /// </summary>
    private void DisplayDate(Android.Widget.TextView view, System.DateTime date, System.DateTime defaultDate)
    {
        view.Text = (date == System.DateTime.MinValue ? defaultDate : date).ToDateString();
    }

    private void ShowDatePicker(System.DateTime date, System.DateTime min, System.DateTime max, System.Action<System.DateTime> onDateSet)
    {
        // Each call replaces the stored picker, so OnPause tracks only the latest one. It is shown
        // through the child fragment manager with no tag.
        this.datePicker = new DatePickerFragment(date, min, max, onDateSet);
        this.datePicker.Show(this.ChildFragmentManager, null);
    }

    private void OnStartDateSet(System.DateTime date)
    {
        // The query is updated first so that UpdateDates redraws from the new value; both date
        // texts are refreshed.
        this.query.start = date;
        this.UpdateDates();
    }

    private void OnEndDateSet(System.DateTime date)
    {
        this.query.End = date;
        this.UpdateDates();
    }
}
