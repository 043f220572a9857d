/// <summary>
/// View of the Digicash registration; it can show the convention document.
/// </summary>
interface IInscriptionPresenter : IViewPresenter, IFilePresenter
{
}
