/// <summary>
/// View of a message screen.
/// </summary>
interface IMessageView : IViewPresenter
{
}
