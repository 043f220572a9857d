/*
 * Wraps a new ModelState in a dialog with the given title and copies the model's instruction into
 * the subtitle on each creation.
 */
using Android.App;
using Android.OS;
using core2;

internal sealed class ValueDialog : TypedControllerWrapper<ModelState>, DateModel, IViewPresenter
{
    public ValueDialog(string pTitle) : base(new ModelState(false), pTitle, false) { }
    public override Dialog OnCreateDialog(Bundle savedInstanceState)
    {
        Subtitle = mPicker.GetInstruction();
        return base.OnCreateDialog(savedInstanceState);
    }
}
