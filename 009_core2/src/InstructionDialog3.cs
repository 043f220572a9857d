/*
 * A dialog wrapper around a default instruction source. On creation, its subtitle is taken from
 * mPicker's instruction before the base builds the dialog.
 */
using Android.App;
using Android.OS;
using core2;

class InstructionDialog3 : TypedControllerWrapper<DefaultInstructionSource>, IAccountPickerListener, IAccountPickerArgs, IViewPresenter
{
	public InstructionDialog3(DefaultInstructionSource presenter, string tag) : base(presenter, tag, false)
	{
	}

	public override Dialog OnCreateDialog(Bundle savedInstanceState)
	{
		Subtitle = mPicker.GetInstruction();
		return base.OnCreateDialog(savedInstanceState);
	}
}
