using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

internal partial class LabelScreen : SequentialPage<CardStatusPage>, IActionButtonScreen, IViewPresenter
{
    private TextView sectionTitle;
    private TextView radioHelper;

    internal override bool HasNavigationBar { get { return true; } }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
    }

    protected override void ActionButtonWasPressed()
    {
        base.ActionButtonWasPressed();

        // Submits the current checkbox state when the action button is pressed.
        Page.Submit(this.Checkbox.Checked);

    }
}
