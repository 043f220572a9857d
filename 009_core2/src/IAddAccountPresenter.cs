/// <summary>
/// View of the screen that adds an account to Digicash.
/// </summary>
interface IAddAccountPresenter : IViewPresenter
{
}
