/// <summary>
/// Screen that explains the PIN.
/// </summary>
interface IPinInformationView : IViewPresenter
{
}
