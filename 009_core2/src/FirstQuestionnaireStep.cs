/*
 * Runs the first questionnaire step for one mandate. Init fetches the questionnaire from the
 * service, and the base LoadQuestionnaire stores the reply and calls InitResponseList. The user's
 * answers then collect in the base responseList. Done writes those answers into the objectives
 * response block and sends an update. The reply either raises a disclaimer or passes the
 * questionnaire output to the finish callback.
 */
using System;
using System.Collections.Generic;

using core2;
using static core2.comcore;


internal sealed partial class FirstQuestionnaireStep : RoboQuestionnaireStepBase
{
	private ID mMandate;

	public override string Title => TranslationExtensions.Translate(StringTable.GetString(59470), Dict.Main);
	public override string Instruction => string.Empty;

	public override int StepNumber => 1;

	public FirstQuestionnaireStep(RoboQuestionnaireState pState, ID pMandate, string pMission, Func<RoboQuestionnaireArgs, bool> pFinishCallback, IViewPresenter pView) : base(pState, pMission, pView)
	{
		mMandate = pMandate;
		onCompleted = pFinishCallback;
	}

	public override void Init()
	{
		base.Init();

		// The stored mandate picks which questionnaire is fetched. On success LoadQuestionnaire
		// fills QuestionnaireOut, so members that read QuestionnaireOut only work once this call
		// has returned data.
		CreateServiceCall<wsGetMifidQuestionnaireIn, wsGetMifidQuestionnaireOut>()
			.SetStartAction((pServiceContext, listener) => core2.smobile.comcore.wsGetMifidQuestionnaire(pServiceContext, mMandate, listener))
			.SetSuccessHandler(LoadQuestionnaire)
			.SetBusinessErrorsHandler(null)
			.Run();
	}

	protected override void InitResponseList()
	{
		// Copying the stored answers into a new list lets the user edit them freely; they are
		// written back only in Done.
		if (QuestionnaireOut.responsesOBJINV != null && QuestionnaireOut.responsesOBJINV.responseList != null)
			responseList = new List<MifidQuestionResponse>(QuestionnaireOut.responsesOBJINV.responseList);
		else
			responseList = new List<MifidQuestionResponse>();

		// questionCount is the length of the objectives question list, which the base class uses
		// for progress and completion checks.
		questionCount = GetQuestionsForCurrentChapter().questionList.Length;
	}

	/// <summary>
	/// The first step sends only the objectives answers.
	/// </summary>
	protected override void CallUpdateQuestionnaire(MifidQuestionnaireHandleEnum questionnaireHandleType, bool inBackground, Action<wsUpdateMifidQuestionnaireIn, wsUpdateMifidQuestionnaireOut> callback)
	{
		CreateServiceCall<wsUpdateMifidQuestionnaireIn, wsUpdateMifidQuestionnaireOut>()
			.SetStartAction((pContext, pHandler) => core2.smobile.comcore.wsUpdateMifidQuestionnaire(pContext, QuestionnaireOut.responsesOBJINV, null, null, questionnaireHandleType, dataKey, inBackground, pHandler))
			.SetSuccessHandler(callback)
			.SetBusinessErrorsHandler(ShowErrors)
			.Start(StepNumber);
	}

	public override MifidQuestionnaire GetQuestionsForCurrentChapter()
	{
		return QuestionnaireOut.questionnaireOBJINV;
	}

	public override void Done()
	{
		// The objectives response block is created on first submit when the service returned none.
		if (QuestionnaireOut.responsesOBJINV == null)
			QuestionnaireOut.responsesOBJINV = new MifidQuestionnaireResponse();
		
		QuestionnaireOut.responsesOBJINV.responseList = responseList.ToArray();

		CallUpdateQuestionnaire(questionnaireHandleType: MifidQuestionnaireHandleEnum.MIFID_HANDLE_UPDATE, inBackground: false, callback: HandleRoboCreationResponse);
	}

	protected override void HandleRoboCreationResponse(wsUpdateMifidQuestionnaireIn pRequest, wsUpdateMifidQuestionnaireOut pResponse)
	{
		// When the update returns impacts, the step stops here and the finish callback is not
		// called until the disclaimer is answered.
		if (CheckImpacts(pResponse.impacts))
			return;

		onCompleted(new RoboQuestionnaireArgs(QuestionnaireOut, returnOBJINV: true));
	}
}
