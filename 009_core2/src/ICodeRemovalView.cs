/// <summary>
/// View that a presenter asks to remove an entered code.
/// </summary>
interface ICodeRemovalView: IViewPresenter
{
	void RemoveCode();
}
