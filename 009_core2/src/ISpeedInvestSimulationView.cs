using core2;


/// <summary>
/// Updates texts or reloads data from a SpeedInvestSimulationsDecorator.
/// </summary>
interface ISpeedInvestSimulationView: IViewPresenter
{
    void UpdateTextualInformations(SpeedInvestSimulationsDecorator pSimulation);
    void ReloadData(SpeedInvestSimulationsDecorator pSimulation);
}
