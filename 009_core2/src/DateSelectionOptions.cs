using Android.Views;
using Android.Widget;

/// <summary>
/// Lets the user pick a date for a date picker presenter, which receives it when confirmed.
/// </summary>
internal sealed class DateSelectionOptions : SequentialPage<DatePicker2>, IDatePickerMarker
{
    private DatePicker picker;

    public DateSelectionOptions(bool pSequential) : base(pSequential)
    {
    }

    /// <summary>
    /// The date options carry no instruction, like the base dialog pages.
    /// </summary>
    public string GetInstruction()
    {
        return string.Empty;
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.date_options_page, container, false);
        picker = ScreenView.FindViewById<DatePicker>(Resource.Id.date_options_picker);
        SetActionButton(null, true, true);
    }

    protected override void ManageData()
    {
    }

    protected override void ActionButtonWasPressed()
    {
        Page.Done(picker.DateTime);
    }
}
