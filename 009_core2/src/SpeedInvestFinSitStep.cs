using System;
using core2;

internal class SpeedInvestFinSitStep : SimpleFeatureScreen
{
	private readonly Func<core2.RoboQuestionnaireArgs, bool> roboQuestionnaireRedirect;
	private core2.wsGetMifidQuestionnaireOut questionnaire = null;
	public core2.wsGetMifidQuestionnaireOut Questionnaire { get { return this.questionnaire; } protected set { this.questionnaire = value; } }

	//Redirecting to rest of chain
	public override void RedirectToAction()
	{
		// Nothing shown assigns roboQuestionnaireRedirect, so it is null unless set elsewhere, and
		// this call then throws.
		this.roboQuestionnaireRedirect(new core2.RoboQuestionnaireArgs(this.Questionnaire, true));
	}

	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.b(core2.NavigationEvent.invokeSpeedInvestFinSitInfo, this.Navigation.l, null);
	}
}
