/// <summary>
/// View that a presenter asks to display its data.
/// </summary>
interface IDataDisplayView: IViewPresenter
{
	void DisplayData();
}
