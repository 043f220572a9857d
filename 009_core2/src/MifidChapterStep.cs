/*
 * Runs the knowledge (CONN) chapter of a MiFID questionnaire as one questionnaire step. The
 * constructor stores the questionnaire and seeds a working response list from any earlier CONN
 * responses. Done copies that list back into responsesCONN and checks the chapter's last question
 * against its correct choices. A wrong answer ends the step at once with a false result and no
 * server call. A right answer goes through InvokeWithCallback when hasDisclaimer is set, or
 * straight to the update service; both paths end in HandleRoboCreationResponse, which reports
 * success unless CheckImpacts stops the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

internal sealed class MifidChapterStep : RoboQuestionnaireStepBase
{
	#region Implementing abstract overrides
	public override string Title { get { return TranslationExtensions.Translate("Investment experience", core2.Dict.Main); } }

	public override string Instruction { get { return string.Empty; } }

	/// <summary>
	/// Also passed to Start when the update call is launched, so the call is tagged with this
	/// step's number.
	/// </summary>
	public override int StepNumber { get { return 3; } }
	#endregion

	public MifidChapterStep
	(
		core2.wsGetMifidQuestionnaireOut pData,
		string pExecutionLanguage,
		core2.RoboQuestionnaireState pState,
		System.Func<core2.RoboQuestionnaireArgs, bool> pRoboQuestionnaireRedirect, IViewPresenter pVC
	)
		: base(pState, pExecutionLanguage, pVC)
	{
		// Must be set before InitResponseList, which reads QuestionnaireOut.responsesCONN and
		// questionnaireCONN.
		this.QuestionnaireOut = pData;
		this.InitResponseList();
		this.onCompleted = pRoboQuestionnaireRedirect;
	}

	protected override void CallUpdateQuestionnaire(core2.MifidQuestionnaireHandleEnum questionnaireHandleType, bool inBackground, Action<core2.wsUpdateMifidQuestionnaireIn, core2.wsUpdateMifidQuestionnaireOut> callback)
	{
		// Sends all three response sets (OBJINV, SITFIN, CONN) together, not only this chapter's,
		// along with the stored data key.
		CreateServiceCall<core2.wsUpdateMifidQuestionnaireIn, core2.wsUpdateMifidQuestionnaireOut>()
			.SetStartAction((pContext, pHandler) => smobile.comcore.wsUpdateMifidQuestionnaire(pContext, QuestionnaireOut.responsesOBJINV, QuestionnaireOut.responsesSITFIN, QuestionnaireOut.responsesCONN, questionnaireHandleType, dataKey, inBackground, pHandler))
			.SetSuccessHandler(callback)
			.SetBusinessErrorsHandler(ShowErrors)
			.Start(StepNumber);
	}

	public override void Done()
	{
		//Need to add connaissance responses
		if (QuestionnaireOut.responsesCONN == null)
			QuestionnaireOut.responsesCONN = new core2.MifidQuestionnaireResponse();

		core2.MifidQuestionnaireResponse cResponses = QuestionnaireOut.responsesCONN;
		// Copies the portfolio code from the OBJINV responses, so Done needs responsesOBJINV to be
		// set.
		cResponses.codeIdePortefeuille = QuestionnaireOut.responsesOBJINV.codeIdePortefeuille;
		// Takes a snapshot of the working list; the check below reads this array, so it has to be
		// assigned first.
		cResponses.responseList = this.responseList.ToArray();

		if (!IsLastQuestionAnsweredCorrectly())
		{
			onCompleted(
				new core2.RoboQuestionnaireArgs(QuestionnaireOut, false)
			);
		}
		else if (this.hasDisclaimer)
			this.InvokeWithCallback(true, HandleRoboCreationResponse);
		else
			this.CallUpdateQuestionnaire(core2.MifidQuestionnaireHandleEnum.MIFID_HANDLE_UPDATE, false, HandleRoboCreationResponse);
	}

	private bool IsLastQuestionAnsweredCorrectly()
	{
		// The chapter needs at least one question; with an empty list the index is -1 and the
		// access throws.
		core2.MifidQuestion lastQuestion = this.QuestionnaireOut.questionnaireCONN.questionList[this.QuestionnaireOut.questionnaireCONN.questionList.Length - 1];
		string[] correctAnswers = lastQuestion.correctChoicesList;

		// Gathers the response keys given for the last question and skips responses without a
		// question code; correct choices {A, B} and answers {B, A} compare as the same set.
		var answers = this.QuestionnaireOut.responsesCONN.responseList.Where(m => m.questionCode != null && m.questionCode.Equals(lastQuestion.questionCode)).Select(m => m.responseCode.key).ToArray();
		return Utilities2.HasSameElementsUnordered<string>(correctAnswers, answers, null);
	}

	protected override void HandleRoboCreationResponse(core2.wsUpdateMifidQuestionnaireIn pRequest, core2.wsUpdateMifidQuestionnaireOut pResponse)
	{
		if (this.CheckImpacts(pResponse.impacts))
			return;

		this.onCompleted(
			new core2.RoboQuestionnaireArgs(this.QuestionnaireOut, true)
		);
	}

	public override core2.MifidQuestionnaire GetQuestionsForCurrentChapter()
	{
		return this.QuestionnaireOut.questionnaireCONN;
	}

	protected override void InitResponseList()
	{
		this.responseList = QuestionnaireOut.responsesCONN != null && QuestionnaireOut.responsesCONN.responseList != null
		? QuestionnaireOut.responsesCONN.responseList.ToList()
		: new System.Collections.Generic.List<core2.MifidQuestionResponse>();
		// Counts the questions of this chapter, not how many responses already exist.
		questionCount = this.GetQuestionsForCurrentChapter().questionList.Length;
	}
}
