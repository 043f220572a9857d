/*
 * Abstract base for stepping through a questionnaire, one question at a time. CurrentIndex selects
 * the active question from Questions. Subclasses supply the moves between questions. It can also
 * load a country list for use in answers.
 */
using System;
using System.Collections.Generic;
using core2;

abstract class QuestionnaireScreenBase : ScreenBase3<IPageReloadView>
{
	public List<OoQuestionViewModel> Questions { get; protected set; }
	public int CurrentIndex;
	public int StepCount;
	protected List<core2.publicapi.Country> countries;
	public core2.OoQuestionnaryType QuestionnaireType;
	public OoQuestionViewModel CurrentQuestion 
	{
		// Reads Questions by CurrentIndex, so Questions must be set and the index must be within
		// its range.
		get { return Questions[this.CurrentIndex]; }
	}
	public bool IsLastQuestion
	{
		get
		{
			// With 4 questions this is true only at index 3.
			return this.CurrentIndex == this.Questions.Count - 1;
		}
	}

	public QuestionnaireScreenBase(IViewPresenter pParentController) : base(pParentController){}
    public abstract bool ReloadProposals ();
    public abstract void OnContinueClick ();
    protected abstract void ShowNext();
    public abstract void NavigateTo(OoBaseSelectItem itemClicked);

	protected void LoadCountries()
    {
        // Starts the countries request. Success goes to Populate, and the business-error handler
        // is set to null.
        this.CreateServiceCall<rsPublicRequest, rsPublicResponse<core2.publicapi.Country>>()
            .SetStartAction((sc, cb) => smobile.comcore.rsGetCountries(sc, cb))
            .SetSuccessHandler(Populate)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

	/// <summary>
	/// Stores the response's Elements as the country list. Subclasses may override this to do more
	/// with the result.
	/// </summary>
	protected virtual void Populate(rsPublicRequest pRequest, rsPublicResponse<core2.publicapi.Country> pResponse)
	{
		this.countries = pResponse.Elements;
	}

    public void ToggleConsent()
    {
		OoQuestionViewModel actualQuestion = this.CurrentQuestion;
        // A timestamp of 0 means no consent. Toggling sets the current Unix time when the
        // timestamp is 0 and resets it to 0 otherwise. The view then updates the continue button
        // for the new consent state.
        actualQuestion.ConsentTimestamp = this.CurrentQuestion.ConsentTimestamp == 0 ? DateTimeExtensions.ToUnixTime(DateTime.Now) : 0;
        this.View.ManageContinueButton();
    }

	protected override void CreateNavigationEvent() { }
}
