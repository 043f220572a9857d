/// <summary>
/// A modal sheet used for account picking, with the fixed id 6.
/// </summary>
class AccountPickerSheet : ModalSheetBase
{
	public override int GetId()
	{
		return 6;
	}
	public AccountPickerSheet(bool expanded) : base(expanded)
	{
	}
}
