/// <summary>
/// View of a message screen.
/// </summary>
interface ScreenModel2 : IViewPresenter
{
}
