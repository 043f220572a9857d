/// <summary>
/// View of a list of CDU elements to pick from.
/// </summary>
interface IElementListView : IViewPresenter
{
}
