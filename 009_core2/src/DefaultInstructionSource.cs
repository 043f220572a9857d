/// <summary>
/// A modal sheet that keeps the display mode it is given and reports id 0; DefaultInstructionDialog
/// wraps a new sheet in a dialog titled with the given text.
/// </summary>
internal class DefaultInstructionSource : ModalSheetBase, IAccountPickerListener, IAccountPickerArgs, IViewPresenter
{
    DisplayMode contentCallback;

    public override int GetId()
    {
        return 0;
    }

    public DefaultInstructionSource() : base(false)
    {
    }

    public DefaultInstructionSource(DisplayMode contentCallback) : base(false)
    {
        this.contentCallback = contentCallback;
    }
}

internal class DefaultInstructionDialog : TypedControllerWrapper<DefaultInstructionSource>, IAccountPickerListener, IAccountPickerArgs, IViewPresenter
{
    public DefaultInstructionDialog(DisplayMode fragment, string v) : base(new DefaultInstructionSource(fragment), v, false)
    {
    }
}
