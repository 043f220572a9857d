/// <summary>
/// Screen that lists the simulators.
/// </summary>
interface ISimulatorScreen : IViewPresenter
{
}
