/// <summary>
/// View of a signing step that shows an instruction.
/// </summary>
interface IInstructionScreen : IViewPresenter
{
}
