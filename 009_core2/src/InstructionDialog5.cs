/// <summary>
/// Wraps a modal sheet in a dialog whose subtitle is taken from the sheet's instruction just before
/// the dialog is built.
/// </summary>
internal class InstructionDialog5 : TypedControllerWrapper<ModalSheetBase>, IAccountPickerArgs, IViewPresenter
{
    public InstructionDialog5(string title, ModalSheetBase fragment) : base(fragment, title, false)
    {
    }

    public override Android.App.Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
    {
        Subtitle = mPicker.GetInstruction();
        return base.OnCreateDialog(savedInstanceState);
    }
}
