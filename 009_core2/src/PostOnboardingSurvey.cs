/*
 * Presents a summary of post-onboarding answers and submits them. Init builds Summary at once from
 * the questions, professional data list, professional data and countries. Tapping an editable row
 * opens that question for editing. Continue sends the questions and professional data. A success
 * opens document upload when the response lists documents, and the convention screen otherwise.
 * Business errors show the first error's client message, or a translated fallback. Quitting asks
 * for confirmation, then refreshes and returns home.
 */
using core2;
using static core2.comcore;
using static core2.Dict;

internal class PostOnboardingSurvey : QuestionnaireBase, IPostOnboardingSurveyPresenter, ISummaryView, IScreen
{
    private wsCDUGetProfessionnalDataListOut professionalDataList;
    private OOBProfessionalData professionalData;
    private OOBQuestion[] questions;
    public override string Title
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(82499), Main);
        }
    }
    public override string ButtonTitle
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(82516), Main);
        }
    }
    /// <summary>
    /// The countries go to the base; the questions and both professional-data objects stay here for
    /// Populate and Continue.
    /// </summary>
    public PostOnboardingSurvey(OOBQuestion[] pQuestions, wsCDUGetProfessionnalDataListOut pProfessionalDataList, OOBProfessionalData pProfessionalData,
        System.Collections.Generic.List<core2.publicapi.Country> pCountries, IViewPresenter pView) : base(pCountries, pView)
    {
        questions = pQuestions;
        professionalDataList = pProfessionalDataList;
        professionalData = pProfessionalData;
    }
    public override void Init()
    {
        base.Init();
        // Init builds the summary right away from the answers given at construction.
        Populate();
    }
    protected override void Populate()
    {
        // Summary is rebuilt from scratch on each call. The base RefreshSummary calls this before
        // notifying the view.
        Summary = OoSummaryHelper.GetPostSummmary(questions, professionalDataList, professionalData, Countries);
    }
    public override void DisplayQuestionnaire(int position)
    {
        // Position indexes Summary directly, so an out-of-range value throws. Rows that are not
        // OoSummaryEditElement become null and are ignored.
        OoSummaryEditElement element = Summary[position] as OoSummaryEditElement;
        if (element != null)
        {
            // The same professionalData instance is passed to the question screen that Continue
            // later submits.
            smobile.Navigator.OpenOOPostQuestion(new OoQuestionViewModel(element.Question), professionalData, false);
        }
    }
    public override void OnBottomReach()
    {
        // The base sets BottomReached first; only then is the continue button enabled.
        base.OnBottomReach();
        View.ManageContinueButton(true);
    }
    public override void Continue()
    {
        CreateServiceCall<wsOOBSetPostOnBoardingSurveyIn, wsOOBSetPostOnBoardingSurveyOut>().SetStartAction(delegate (ServiceContext context, comcoreResultHandler<wsOOBSetPostOnBoardingSurveyIn, wsOOBSetPostOnBoardingSurveyOut> handler)
        {
            smobile.comcore.wsOOBSetPostOnBoardingSurvey(context, questions, professionalData, handler);
        }).SetSuccessHandler(OnSurveySubmitted).SetBusinessErrorsHandler(ShowSubmitError).Start(1);
    }
    protected void ShowSubmitError(wsBusinessError[] errors)
    {
        // Only the first error is read. With [{clientMsg ""}, {clientMsg "x"}] the fallback text
        // is used and "x" is ignored. A null first entry also falls back.
        string message = null;
        if (errors != null)
        {
            if (errors.Length != 0)
            {
                wsBusinessError error = errors[0];
                message = ((error == null) ? null : error.clientMsg);
            }
        }
        if (string.IsNullOrEmpty(message))
        {
            message = TranslationExtensions.Translate(StringTable.GetString(82592), Main);
        }
        // Nothing is shown if View is null. The dismiss callback is empty, so the user stays on
        // the summary after an error.
        View?.ShowFeedback(false, message, delegate ()
        {
        }, true);
    }
    private void OnSurveySubmitted(wsOOBSetPostOnBoardingSurveyIn request, wsOOBSetPostOnBoardingSurveyOut response)
    {
        // A null or empty DocList leads to the convention screen. A DocList of two documents opens
        // document upload.
        if ((response.DocList?.Length ?? 0) != 0)
        {
            smobile.Navigator.OpenOODocumentToUpload(null, false, false);
        }
        else
        {
            smobile.Navigator.OpenOOConvention();
        }
    }
    public override void QuitQuestionnaire()
    {
        // The prompt is marshalled to the UI thread. Confirming runs RefreshAndQuitToHome.
        smobile.ApiUrls.RunOnUIThread(delegate
        {
            View.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(82606), Main), RefreshAndQuitToHome, null);
        });
    }
    public void RefreshAndQuitToHome()
    {
        smobile.DispatchEvent(new RefreshedEvent());
        smobile.Navigator.ReturnToHome();
    }
    public override bool IsDataValid()
    {
        // The data is always reported valid.
        return true;
    }
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.InvokeOOBPostSummary, Navigation.Source, null);
    }
}
