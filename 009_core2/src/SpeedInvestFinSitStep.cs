/*
 * An information screen in the questionnaire chain. When the user goes on, it passes its
 * questionnaire along unchanged with a success result, and it logs the financial situation info
 * navigation event.
 */
using System;
using core2;

internal class SpeedInvestFinSitStep : SimpleFeatureScreen
{
	private readonly Func<core2.RoboQuestionnaireArgs, bool> roboQuestionnaireRedirect;
	private core2.wsGetMifidQuestionnaireOut questionnaire = null;
	public core2.wsGetMifidQuestionnaireOut Questionnaire { get { return this.questionnaire; } protected set { this.questionnaire = value; } }

	public SpeedInvestFinSitStep(core2.wsGetMifidQuestionnaireOut pQuestionnaire, Func<core2.RoboQuestionnaireArgs, bool> pRedirect, IViewPresenter pVC) : base(pVC)
	{
		Questionnaire = pQuestionnaire;
		roboQuestionnaireRedirect = pRedirect;
	}

	//Redirecting to rest of chain
	public override void RedirectToAction()
	{
		// The questionnaire is handed on as it was given; nothing here changes it.
		this.roboQuestionnaireRedirect(new core2.RoboQuestionnaireArgs(this.Questionnaire, true));
	}

	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeSpeedInvestFinSitInfo, this.Navigation.Source, null);
	}
}
