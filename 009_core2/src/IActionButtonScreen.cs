/// <summary>
/// View with one action button.
/// </summary>
interface IActionButtonScreen : IViewPresenter
{
}
