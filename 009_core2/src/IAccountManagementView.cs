/// <summary>
/// View of the screen that chooses the accounts followed by the budget tools.
/// </summary>
interface IAccountManagementView : IViewPresenter
{
}
