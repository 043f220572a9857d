/// <summary>
/// View of a list of accounts that can be reloaded.
/// </summary>
interface IAccountListPresenter : IViewPresenter, IReloadable
{
}
