/// <summary>
/// View of a signing step that shows the instruction of a pension contract.
/// </summary>
interface IInstructed : IViewPresenter
{
}
