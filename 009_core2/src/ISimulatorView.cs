/// <summary>
/// View whose simulator a presenter refreshes.
/// </summary>
interface ISimulatorView: IViewPresenter
{
	void RefreshSimulator();
}
