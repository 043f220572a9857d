/// <summary>
/// View that shows a simulation on request.
/// </summary>
interface ISimulationView: IViewPresenter
{
	void ShowSimulation();	
}
