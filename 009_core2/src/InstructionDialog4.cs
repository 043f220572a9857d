/*
 * A picker dialog wrapper that, each time its dialog is created, sets the subtitle to the picker's
 * instruction before the base builds the dialog.
 */
using Android.App;
using Android.OS;

class InstructionDialog4 : TypedControllerWrapper<DefaultInstructionSource>, IAccountPickerListener, IAccountPickerArgs, IViewPresenter
{
	public InstructionDialog4(DefaultInstructionSource pController, string pTag) : base(pController, pTag, false)
	{
	}

	public override Dialog OnCreateDialog(Bundle savedInstanceState)
	{
		Subtitle = mPicker.GetInstruction();
		return base.OnCreateDialog(savedInstanceState);
	}
}
