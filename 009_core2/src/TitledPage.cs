/// <summary>
/// Modal sheet page whose header shows the presenter's title in Rejected display mode, with 0 as
/// its id.
/// </summary>
internal class TitledPage : ModalSheetBase
{
	public TitledPage() : base(false)
	{
	}

	protected override void ManageView()
	{
		base.ManageView();
		SetHeader(DisplayMode.Rejected, Page.Title, true);
	}

	public override int GetId()
	{
		return 0;
	}
}
