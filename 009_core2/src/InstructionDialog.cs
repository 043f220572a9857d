/*
 * Wraps a new InstructionModel in a dialog with the caller's title and reads the subtitle from the
 * model on each creation.
 */
using Android.App;
using Android.OS;
using core2;

internal sealed class InstructionDialog : TypedControllerWrapper<InstructionModel>, ViewModelContext, IViewPresenter
{
	public InstructionDialog(string pTitle) : base(new InstructionModel(false), pTitle, false) { }
	public override Dialog OnCreateDialog(Bundle savedInstanceState)
	{
		Subtitle = mPicker.GetInstruction();
		return base.OnCreateDialog(savedInstanceState);
	}
}
