using core2;

/// <summary>
/// A page presenting the robo-advice offer; going on leads to its simulator.
/// </summary>
internal sealed class RedirectModel : ScreenBase3<IRedirectHost>, IScreen
{
	public RedirectModel(IViewPresenter pView) : base(pView)
	{
	}

	public void Redirect()
	{
		smobile.Navigator.OpenSpeedInvestSimulator(new RedirectionState(Navigation.Source, RedirectionTarget.none, null));
	}

	protected override void CreateNavigationEvent()
	{
	}
}
