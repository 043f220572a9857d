/*
 * Runs the financial situation step on a questionnaire output that has already been loaded, so it
 * does no fetch of its own. The constructor builds the working answer list from that output. Done
 * stores the answers in the financial situation block and sends them together with the objectives
 * answers. The reply either raises a disclaimer or hands the output to the finish callback.
 */
using System;
using System.Collections.Generic;

using core2;
using static core2.comcore;

internal sealed partial class SitfinQuestionnaireStep : RoboQuestionnaireStepBase
{
	public override string Title => TranslationExtensions.Translate(StringTable.GetString(59487), Dict.Main);
	public override string Instruction => string.Empty;

	public override int StepNumber => 2;

	public SitfinQuestionnaireStep(wsGetMifidQuestionnaireOut pMifidQuestionnaireOut, string pMission, RoboQuestionnaireState pState, Func<RoboQuestionnaireArgs, bool> pFinishCallback, IViewPresenter pView) : base(pState, pMission, pView)
	{
		// QuestionnaireOut must be set before InitResponseList, which reads it.
		QuestionnaireOut = pMifidQuestionnaireOut;
		InitResponseList();
		onCompleted = pFinishCallback;
	}

	/// <summary>
	/// Sends the objectives answers of step one together with this step's financial situation
	/// answers.
	/// </summary>
	protected override void CallUpdateQuestionnaire(MifidQuestionnaireHandleEnum questionnaireHandleType, bool inBackground, Action<wsUpdateMifidQuestionnaireIn, wsUpdateMifidQuestionnaireOut> callback)
	{
		CreateServiceCall<wsUpdateMifidQuestionnaireIn, wsUpdateMifidQuestionnaireOut>()
			.SetStartAction((pContext, pHandler) => smobile.comcore.wsUpdateMifidQuestionnaire(pContext, QuestionnaireOut.responsesOBJINV, QuestionnaireOut.responsesSITFIN, null, questionnaireHandleType, dataKey, inBackground, pHandler))
			.SetSuccessHandler(callback)
			.SetBusinessErrorsHandler(ShowErrors)
			.Start(StepNumber);
	}

	public override void Done()
	{
		// The financial situation response block is created on first submit when none exists.
		if (QuestionnaireOut.responsesSITFIN == null)
			QuestionnaireOut.responsesSITFIN = new MifidQuestionnaireResponse();

		QuestionnaireOut.responsesSITFIN.responseList = responseList.ToArray();

		CallUpdateQuestionnaire(MifidQuestionnaireHandleEnum.MIFID_HANDLE_UPDATE, false, HandleRoboCreationResponse);
	}
	protected override void HandleRoboCreationResponse(wsUpdateMifidQuestionnaireIn pRequest, wsUpdateMifidQuestionnaireOut pResponse)
	{
		// Impacts stop the step here, and the callback waits for the disclaimer.
		if (CheckImpacts(pResponse.impacts))
			return;

		onCompleted(new RoboQuestionnaireArgs(QuestionnaireOut, returnOBJINV: true));
	}

	public override MifidQuestionnaire GetQuestionsForCurrentChapter()
	{
		return QuestionnaireOut.questionnaireSITFIN;
	}

	protected override void InitResponseList()
	{
		// Stored answers are copied into a new list, so edits reach the questionnaire output only
		// in Done.
		if (QuestionnaireOut.responsesSITFIN != null && QuestionnaireOut.responsesSITFIN.responseList != null)
			responseList = new List<MifidQuestionResponse>(QuestionnaireOut.responsesSITFIN.responseList);
		else
			responseList = new List<MifidQuestionResponse>();

		// questionCount is the length of the financial situation question list.
		questionCount = GetQuestionsForCurrentChapter().questionList.Length;
	}
}
