/// <summary>
/// A sheet that shows an account picker's step: the picker gives its title and instruction, and
/// each sheet its place among the steps.
/// </summary>
internal abstract class ModalSheetBase : SequentialPage<AccountPickerBase>, IAccountPickerArgs
{
    protected ModalSheetBase(bool pSequential) : base(pSequential)
    {
    }

    public abstract int GetId();

    public virtual string GetInstruction()
    {
        return Page.Instruction;
    }

    /// <summary>
    /// On phones the sheet's action sits in the options menu.
    /// </summary>
    protected void PreparePhoneView()
    {
        SetHasOptionsMenu(true);
    }

    protected override void ManageData()
    {
    }
}
