/// <summary>
/// Information page of a step dialog: an account picker's sheet with its place among the steps.
/// </summary>
internal class InfoModel : ModalSheetBase, IAccountPickerListener
{
	public InfoModel(bool pIsSequential) : base(pIsSequential)
	{
	}

	public override int GetId()
	{
		return 0;
	}

	public virtual bool IsFirstStep => false;
}
