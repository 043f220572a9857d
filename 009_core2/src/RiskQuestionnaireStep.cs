using core2;
using System;

internal partial class RiskQuestionnaireStep : FeatureScreen<IDisclaimerPresenter>
{
	public const int MaxRiskQuestions = 10;
	private readonly Func<core2.RoboQuestionnaireArgs, bool> roboQuestionnaireRedirect;
	private readonly string dataKey;
	private core2.wsGetMifidQuestionnaireOut questionnaire = null;
	public core2.wsGetMifidQuestionnaireOut Questionnaire { get { return this.questionnaire; } private set { this.questionnaire = value; } }
	public bool isPendingDisclaimer = false;

	public RiskQuestionnaireStep(core2.wsGetMifidQuestionnaireOut datas, string pDataKey, System.Func<core2.RoboQuestionnaireArgs, bool> RobohQuestionnaireRedirect, IViewPresenter pVC)
		: base(pVC)
	{
		this.Questionnaire = datas;
		Data = core2.FeatureInfoData.SpeedInvestRisk();
		dataKey = pDataKey;
		roboQuestionnaireRedirect = RobohQuestionnaireRedirect;
	}

	//Redirecting to rest of chain
	public override void RedirectToAction()
	{
		// A pending disclaimer takes priority: it is resolved with the spending-limit update
		// instead of the plain update.
		if (isPendingDisclaimer)
			this.HandleDisclaimer(true);
		else
			this.UpdateRiskQuestionnaire(core2.MifidQuestionnaireHandleEnum.MIFID_HANDLE_UPDATE, this.OnRiskUpdated);
	}

	public void HandleDisclaimer(bool updateSpendingLimits)
	{
		IDisclaimerPresenter VC = this.View;
		// The disclaimer is hidden and the flag cleared before the service call, so a second
		// redirect starts the update path.
		VC.HideDisclaimer();
		isPendingDisclaimer = false;
		// Both branches validate; only the true branch continues the chain after the response.
		if (updateSpendingLimits)
			this.UpdateRiskQuestionnaire(core2.MifidQuestionnaireHandleEnum.MIFID_HANDLE_VALIDATE, (request, response) =>
			{
				roboQuestionnaireRedirect(new core2.RoboQuestionnaireArgs(this.Questionnaire, true));
			});
		else
			this.UpdateRiskQuestionnaire(core2.MifidQuestionnaireHandleEnum.MIFID_HANDLE_VALIDATE, (request, response) => { });
	}

	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeSpeedInvestRisksInfo, this.Navigation.Source, null);
	}
}
