/*
 * Date picker page for a DateRangePicker flow. The picker reports each change to OnDateChanged,
 * which records the date and shows it as relative text. The action button then sends the recorded
 * date to the flow.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using core2;

using static Android.Views.ViewGroup;

sealed class DateSelectionPage : SequentialPage<DateRangePicker>, IDatePickerMarker, IViewPresenter, Android.Widget.DatePicker.IOnDateChangedListener
{
	/// <summary>
	/// Set only in OnDateChanged; until the picker reports a change it holds default(DateTime).
	/// </summary>
	private DateTime selectedDate;
	private TextView selectedDateLabel;

	private int LayoutResource { get { return Resource.Layout.date_selection_page; } }
	public string LocalizedTitle { get { return TranslationExtensions.Translate(StringTable.GetString(79320), Dict.Main); } }
	public string LocalizedButtonText { get { return TranslationExtensions.Translate(StringTable.GetString(78391), Dict.Main); } }

	public DateSelectionPage(bool monodroidShouldPublicConstructor)
		: base(monodroidShouldPublicConstructor)
	{
	}

	/// <summary>
	/// The picker opens on the presenter's date and tells this page each date picked; the action
	/// item hands the picked date on.
	/// </summary>
	protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
	{
		ScreenView = inflater.Inflate(LayoutResource, container, false);
		selectedDateLabel = ScreenView.FindViewById<TextView>(Resource.Id.date_selection_label);
		// Android months are zero-based, hence Month - 1; for example, March (3) is passed as 2.
		ScreenView.FindViewById<DatePicker>(Resource.Id.date_selection_picker).Init(Page.SelectedDate.Year, Page.SelectedDate.Month - 1, Page.SelectedDate.Day, this);
		SetActionButton(LocalizedButtonText, true, true);
	}

	protected override void ManageData()
	{
	}

	public void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth)
	{
		// Adds one back to the zero-based month, so a monthOfYear of 0 becomes January.
		selectedDate = new DateTime(year, monthOfYear + 1, dayOfMonth);
		// The label is relative to the server's current time, not the device clock.
		selectedDateLabel.Text = DateTimeExtensions.ToRelativeDateString(selectedDate, RelativeDate.ServerNow);
	}

	protected override void ActionButtonWasPressed()
	{
		Page.Done(selectedDate);
	}
}
