using core2;

internal abstract class PersonalLoanRequestPage : ScreenBase3<IPersonalLoanRequestView>, IPersonalLoanRequestPresenter, IScreen, IWeakAuthentificationC
{
	protected PersonalLoanRequestPage(IViewPresenter pVC) : base(pVC){
	}

	/// <summary>
	/// Intentionally empty, so this screen tracks no navigation event.
	/// </summary>
	protected override void CreateNavigationEvent ()
	{
	}

	///Called when clicking the contact us button in the final screen of the request overview step. Redirects to CDU dashboard.
	/// <summary>
	/// Called when clicking the contact us button in the final screen of the request overview step. Redirects to CDU dashboard.
	/// </summary>
	public virtual void OnRequestButtonClick ()
    {
        smobile.Navigator.RedirectToCDUDashboard(new RedirectionState (InvokationSource.pl_redirect, RedirectionTarget.none, null));
	}
}
