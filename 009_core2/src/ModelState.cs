using Android.Views;
using Android.Widget;

/// <summary>
/// The expiry date step of a securities order: the picked date goes to the presenter, which
/// accepts it only within the exchange's validity.
/// </summary>
internal sealed class ModelState : SequentialPage<ExpiryDatePicker>, DateModel
{
    private DatePicker picker;

    public ModelState(bool pSequential) : base(pSequential)
    {
    }

    public string GetInstruction()
    {
        return Page.Instruction;
    }

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.expiry_date_page, container, false);
        picker = ScreenView.FindViewById<DatePicker>(Resource.Id.expiry_date_picker);
        SetHeader(DisplayMode.Pending, Page.Title, true);
        SetActionButton(null, true, true);
    }

    protected override void ManageData()
    {
    }

    protected override void ActionButtonWasPressed()
    {
        if (Page.TrySelectDate(picker.DateTime))
        {
            Page.Done();
        }
    }
}
