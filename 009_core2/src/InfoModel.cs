/// <summary>
/// Information page of a step dialog.
/// </summary>
internal class InfoModel : DialogPageBase, IAccountPickerListener
{
	public InfoModel(bool pIsSequential) : base(false, pIsSequential)
	{
	}
}
