/*
 * An information screen that, when the user goes on, calls the realign callback given at
 * construction instead of passing a questionnaire along.
 */
using System;
using core2;

internal class SpeedInvestObjInvStep : SimpleFeatureScreen
{
	private readonly Func<bool> realignCallback;
	
	public SpeedInvestObjInvStep(Func<bool> mRealignCallback, IViewPresenter pVC)
		: base(pVC)
	{
		Data = core2.FeatureInfoData.SpeedInvestObjInv();
		realignCallback = mRealignCallback;
	}

	//Redirecting to rest of chain
	public override void RedirectToAction()
	{
		// A null callback makes going on a no-op.
		Func<bool> rc = this.realignCallback;
		if (rc == null)
			return;
		rc();
	}

	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeSpeedInvestObjInvInfo, this.Navigation.Source, null);
	}
}
