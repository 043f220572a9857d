/// <summary>
/// View whose HTML content a presenter reloads.
/// </summary>
interface IHtmlView: IViewPresenter
{
	void ReloadHtml();
}
