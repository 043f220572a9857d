/*
 * Sends the risk answers and, when the server reports impacts, holds the chain behind a
 * disclaimer. RedirectToAction sends an update. OnRiskUpdated then either shows the impacts and
 * sets isPendingDisclaimer, or moves on with a success result. While the flag is set, the next
 * RedirectToAction goes through HandleDisclaimer, which hides the disclaimer, clears the flag and
 * sends a validate call, moving on only when asked to. Every call sends all three response sets
 * with the stored data key.
 */
using core2;
using System;

internal partial class RiskQuestionnaireStep : FeatureScreen<IDisclaimerPresenter>
{
	public const int MaxRiskQuestions = 10;
	private readonly Func<core2.RoboQuestionnaireArgs, bool> roboQuestionnaireRedirect;
	private readonly string dataKey;
	private core2.wsGetMifidQuestionnaireOut questionnaire = null;
	public core2.wsGetMifidQuestionnaireOut Questionnaire { get { return this.questionnaire; } private set { this.questionnaire = value; } }
	/// <summary>
	/// Set when impacts are shown and cleared in HandleDisclaimer; it decides which branch
	/// RedirectToAction takes.
	/// </summary>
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
		if (isPendingDisclaimer)
			this.HandleDisclaimer(true);
		else
			this.UpdateRiskQuestionnaire(core2.MifidQuestionnaireHandleEnum.MIFID_HANDLE_UPDATE, this.OnRiskUpdated);
	}

	public void HandleDisclaimer(bool updateSpendingLimits)
	{
		IDisclaimerPresenter VC = this.View;
		VC.HideDisclaimer();
		// Cleared before the call, so a later RedirectToAction sends a fresh update rather than
		// another validate.
		isPendingDisclaimer = false;
		if (updateSpendingLimits)
			this.UpdateRiskQuestionnaire(core2.MifidQuestionnaireHandleEnum.MIFID_HANDLE_VALIDATE, (request, response) =>
			{
				roboQuestionnaireRedirect(new core2.RoboQuestionnaireArgs(this.Questionnaire, true));
			});
		else
			this.UpdateRiskQuestionnaire(core2.MifidQuestionnaireHandleEnum.MIFID_HANDLE_VALIDATE, (request, response) => { });
	}

	private void UpdateRiskQuestionnaire(core2.MifidQuestionnaireHandleEnum handleType, Action<core2.wsUpdateMifidQuestionnaireIn, core2.wsUpdateMifidQuestionnaireOut> onUpdated)
	{
		CreateServiceCall<core2.wsUpdateMifidQuestionnaireIn, core2.wsUpdateMifidQuestionnaireOut>()
			.SetStartAction((pContext, pHandler) => core2.smobile.comcore.wsUpdateMifidQuestionnaire(pContext, Questionnaire.responsesOBJINV, Questionnaire.responsesSITFIN, Questionnaire.responsesCONN, handleType, dataKey, false, pHandler))
			.SetSuccessHandler(onUpdated)
			.SetBusinessErrorsHandler(null)
			.Start(1);
	}

	/// <summary>
	/// Impacts reported by the update are shown as a disclaimer that must be resolved first;
	/// without any, the chain goes on.
	/// </summary>
	private void OnRiskUpdated(core2.wsUpdateMifidQuestionnaireIn request, core2.wsUpdateMifidQuestionnaireOut response)
	{
		if (response.impacts != null && response.impacts.Length > 0)
		{
			isPendingDisclaimer = true;
			this.View.PresentDisclaimer(response.impacts);
			return;
		}
		roboQuestionnaireRedirect(new core2.RoboQuestionnaireArgs(this.Questionnaire, true));
	}

	protected override void CreateNavigationEvent() {
		core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokeSpeedInvestRisksInfo, this.Navigation.Source, null);
	}
}
