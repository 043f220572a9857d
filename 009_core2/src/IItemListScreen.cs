/// <summary>
/// View of a list of items to pick from.
/// </summary>
interface IItemListScreen : IViewPresenter
{
}
