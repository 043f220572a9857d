/*
 * Screen with a checkbox whose checked state is submitted to the page when the action button is
 * pressed. PrepareView inflates the layout, finds its views and sets up the action button.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

internal partial class LabelScreen : SequentialPage<CardStatusPage>, IActionButtonScreen, IViewPresenter
{
    private TextView sectionTitle;
    private TextView radioHelper;
    private CheckBox Checkbox;

    protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
    {
        ScreenView = inflater.Inflate(Resource.Layout.label_screen, container, false);
        sectionTitle = ScreenView.FindViewById<TextView>(Resource.Id.section_title);
        radioHelper = ScreenView.FindViewById<TextView>(Resource.Id.radio_helper);
        Checkbox = ScreenView.FindViewById<CheckBox>(Resource.Id.checkbox);
        SetActionButton(null, true, true);
    }

    internal override bool HasNavigationBar { get { return true; } }

    protected override void ManageData()
    {
    }

    protected override void ManageView()
    {
    }

    protected override void ActionButtonWasPressed()
    {
        // The base handling runs before the checkbox state is read and submitted.
        base.ActionButtonWasPressed();

        Page.Submit(this.Checkbox.Checked);

    }
}
