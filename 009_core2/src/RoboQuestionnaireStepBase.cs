/*
 * Holds the state and logic shared by the questionnaire steps. A subclass supplies the chapter's
 * questions and builds responseList with questionCount in InitResponseList. The view records
 * answers through SetResponse, and the counting methods compare those answers with questionCount.
 * Update replies go through CheckImpacts, which can hold the flow on a disclaimer.
 * InvokeWithCallback then sends a validate or refuse, and RedirectToStrategy leaves the
 * questionnaire.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;
using static core2.comcore;

internal abstract class RoboQuestionnaireStepBase : ScreenBase3<IQuestionnaireView2>, IStepView, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC {

	public const int CurrentVersion = 1;

	public bool hasDisclaimer;

	/// <summary>
	/// Answers for the current chapter only; a multiple-choice question can hold several entries
	/// with the same question code.
	/// </summary>
	protected List<MifidQuestionResponse> responseList;

	protected Func<RoboQuestionnaireArgs, bool> onCompleted;

	/// <summary>
	/// Maximum number responses for current questionnaire chapter
	/// </summary>
	protected int questionCount;

	/// <summary>
	/// The mission string from the constructor, passed with every update call.
	/// </summary>
	protected readonly string dataKey;

	private bool isNavigating;

	public abstract string Instruction { get; }

	public abstract int StepNumber { get; }

	public abstract string Title { get; }

	public RoboQuestionnaireState QuestionnaireState { get; private set; }

	public wsGetMifidQuestionnaireOut QuestionnaireOut { get; protected set; }

	protected RoboQuestionnaireStepBase(RoboQuestionnaireState pState, string pMission, IViewPresenter pView) : base(pView) {
		this.QuestionnaireState = pState;
		this.dataKey = pMission;
	}

	protected abstract void CallUpdateQuestionnaire(MifidQuestionnaireHandleEnum questionnaireHandleType, bool inBackground, Action<wsUpdateMifidQuestionnaireIn, wsUpdateMifidQuestionnaireOut> callback);

	public abstract MifidQuestionnaire GetQuestionsForCurrentChapter();

	public abstract void Done();

	protected abstract void InitResponseList();

	protected abstract void HandleRoboCreationResponse(wsUpdateMifidQuestionnaireIn pRequest, wsUpdateMifidQuestionnaireOut pResponse);

	public void LoadQuestionnaire(wsGetMifidQuestionnaireIn pRequest, wsGetMifidQuestionnaireOut pResponse) {
		// InitResponseList reads QuestionnaireOut, so the assignment must come first, and both
		// must finish before the data is marked loaded.
		this.QuestionnaireOut = pResponse;
		if (this.QuestionnaireState == RoboQuestionnaireState.create_robo) {
			core2.smobile.comcore.cache.RoboCreationPhase = 2;
			// During robo creation, a reply without a financial situation questionnaire switches
			// the state to add_another_robo.
			this.QuestionnaireState = this.QuestionnaireOut.questionnaireSITFIN == null ? RoboQuestionnaireState.add_another_robo : this.QuestionnaireState;
		}
		this.InitResponseList();
		this.SetDataLoaded();
	}

	public void CompleteIfAllAnswered() {
		// Automatic submission happens only while creating a robo and once every question has an
		// answer.
		if (this.QuestionnaireState == RoboQuestionnaireState.create_robo && this.IsAllAnswered()) this.Done();
	}

	public List<MifidQuestionResponse> FindResponses(ID pQuestionCode) {
		return this.responseList.FindAll(response => response.questionCode != null && response.questionCode.Equals(pQuestionCode));
	}

	public int CountAnsweredQuestions() {
		// Counts distinct question keys, not entries: two answers to one multiple-choice question
		// plus one single answer give 2.
		return this.responseList
			.Where(response => response.questionCode != null)
			.GroupBy(response => response.questionCode.key)
			.Select(group => group.FirstOrDefault())
			.Count();
	}

	public bool IsChapterAnswered(int pIndex) {
		// The question at the last index is always treated as answered.
		if (pIndex == this.questionCount - 1) return true;

		MifidQuestion question = this.GetQuestionsForCurrentChapter().questionList[pIndex];
		List<MifidQuestionResponse> responses = this.FindResponses(question.questionCode);
		return responses != null && responses.Count > 0;
	}

	public bool IsAllAnswered() {
		// Before the questionnaire is loaded, nothing counts as answered.
		if (this.QuestionnaireOut == null) return false;
		return this.CountAnsweredQuestions() == this.questionCount;
	}

	/// <summary>
	/// Records the picked choice as the question's answer. A multiple-choice question toggles the
	/// choice among its answers; any other question keeps only this one.
	/// </summary>
	public void SetResponse(MifidQuestion pQuestion, int pChoice) {
		// pChoice must be a valid index into the question's choice list.
		ID choiceCode = pQuestion.choicesList[pChoice].choiceCode;
		if (!pQuestion.isMultipleChoice)
			this.responseList.RemoveAll(response => response.questionCode != null && response.questionCode.Equals(pQuestion.questionCode));
		else if (this.responseList.RemoveAll(response => response.questionCode != null && response.questionCode.Equals(pQuestion.questionCode) && response.responseCode.Equals(choiceCode)) > 0)
			return;

		this.responseList.Add(new MifidQuestionResponse { questionCode = pQuestion.questionCode, responseCode = choiceCode });
	}

	public bool IsLastQuestion(int pIndex) {
		// The index is zero-based, so with 5 questions index 4 is the last.
		return pIndex + 1 == this.questionCount;
	}

	protected void HandleUpdateResponse(wsUpdateMifidQuestionnaireIn pRequest, wsUpdateMifidQuestionnaireOut pResponse) {
		if (this.CheckImpacts(pResponse.impacts)) return;

		this.RedirectToStrategy(pResponse.preciseInvestStrategy);
	}

	/// <summary>
	/// Impacts sent back by an update are shown as a disclaimer the user has to answer; the flow
	/// waits here until then.
	/// </summary>
	protected bool CheckImpacts(string[] pImpacts) {
		if (pImpacts == null || pImpacts.Length == 0) return false;

		this.hasDisclaimer = true;
		this.View.PresentDisclaimer(pImpacts);
		return true;
	}

	protected void ShowErrors(wsBusinessError[] pErrors) {
		string message = null;
		// Only the first error's client message is shown; when it is missing or empty, a
		// translated fallback text is used instead.
		if (pErrors != null && pErrors.Length != 0) message = pErrors[0]?.clientMsg;

		if (string.IsNullOrEmpty(message)) message = TranslationExtensions.Translate(StringTable.GetString(59512), Dict.Main);

		View.ShowFeedback(false, message, () => { }, true);
	}

	public void InvokeWithCallback(bool pValidate, Action<wsUpdateMifidQuestionnaireIn, wsUpdateMifidQuestionnaireOut> pCallback) {
		// The disclaimer is closed and its flag cleared before either reply is sent.
		this.View.HideDisclaimer();
		this.hasDisclaimer = false;

		if (pValidate) {
			this.CallUpdateQuestionnaire(MifidQuestionnaireHandleEnum.MIFID_HANDLE_VALIDATE, false, pCallback);
			return;
		}

		// A refusal sends the refuse handle with an empty callback, so nothing follows when it
		// succeeds.
		this.CallUpdateQuestionnaire(MifidQuestionnaireHandleEnum.MIFID_HANDLE_REFUSE, false, (pRequest, pResponse) => { });
	}

	public void OnUpdated(wsUpdateMifidQuestionnaireIn pRequest, wsUpdateMifidQuestionnaireOut pResponse) {
		// Unlike HandleUpdateResponse, this redirects without checking impacts.
		this.RedirectToStrategy(pResponse.preciseInvestStrategy);
	}

	private void RedirectToStrategy(RoboPreciseInvestStrategyTypeEnum pStrategy) {
		core2.smobile.DispatchEvent(new StrategyEvent(pStrategy));
		core2.smobile.Navigator.ReturnToSourceRoot(InvokationSource.product_redirect);
	}

	public int GetProgressPercent() {
		// Raw entries are counted, so extra multiple-choice answers can exceed 100: 9 entries over
		// 8 questions give 112.5, which is clamped to 100. Likewise 3 over 8 gives 37.5, and
		// Math.Round makes that 38.
		int percent = (int)Math.Round(responseList.Count / (double)this.questionCount * 100d);
		if (percent >= 100) return 100;
		return percent;
	}

	protected override void CreateNavigationEvent() {
		// Editing the whole questionnaire logs its own navigation event; every other state logs
		// the regular one.
		if (this.QuestionnaireState == RoboQuestionnaireState.edit_all_quest) {
			core2.smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeRoboQuestionnaireEdition, base.Navigation.Source, null);
			return;
		}
		core2.smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeRoboQuestionnaire, base.Navigation.Source, null);
	}
}
