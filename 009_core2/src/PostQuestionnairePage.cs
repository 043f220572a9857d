using core2;
using System;
using System.Linq;
using System.Text;
// ======== class PostQuestionnairePage ========
internal sealed class PostQuestionnairePage : QuestionnaireScreenBase, IScreen, core2.IDataBound, core2.IInternetServiceBound, core2.IRemoteWithSessionC
    {
    // ======== Constantes ========
    /// <summary>
    /// Paso inicial
    /// </summary>
    public const int InitialStep = 1;
    // ======== Atributos ========
    /// <summary>
    /// Banderín que indica que se ha seleccionado un valor en los campos CDU
    /// </summary>
    private Boolean ocupation;
    /// <summary>
    /// Guarda el escenario actual
    /// </summary>
    private wsOOBGetPostOnBoardingSurveyOut field;
    /// <summary>
    /// El objeto con la respuesta en forma de CDU
    /// </summary>
    private OOBProfessionalData _ProfessionalData;
    /// <summary>
    /// Si estamos en modo resumen
    /// </summary>
    public bool isSummaryMode;

    // ======== Constructores ========
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="pVC"></param>
    public PostQuestionnairePage(IViewPresenter pVC) : base(pVC)
        {
        }
    /// <summary>
    /// Reviews one answered question, opened from the summary with the answers given so far.
    /// </summary>
    public PostQuestionnairePage(OoQuestionViewModel pQuestion, OOBProfessionalData pData, IViewPresenter pVC) : this(pVC)
        {
        Questions = new System.Collections.Generic.List<OoQuestionViewModel> { pQuestion };
        _ProfessionalData = pData;
        isSummaryMode = true;
        }
    /// <summary>
    /// El Init
    /// </summary>
    public override void Init()
        {
        // The type must be set before the start-application call, because the base Init may run
        // inside the callback.
        this.QuestionnaireType = core2.OoQuestionnaryType.POST;

        CreateServiceCall<wsOOBStartApplicationIn, wsOOBStartApplicationOut>()
         .SetStartAction(smobile.comcore.wsOOBStartApplication)
         .SetSuccessHandler(
         (rq, rs) =>
         {
             // The server decides where the application resumes. Only steps not listed below fall
             // into the questionnaire.
             core2.OOBStep fStep = rs.stepToShow;

             switch (fStep)
             {
                 case core2.OOBStep.UPLOADAFTERSIGNATURE:
                     smobile.Navigator.OpenOODocumentToUpload(null, true, false);
                     break;
                 case core2.OOBStep.UPLOADBEFORESIGNATURE:
                     smobile.Navigator.OpenOODocumentToUpload(null, false, false);
                     break;
                 case core2.OOBStep.SIGNATURE:
                     smobile.Navigator.OpenOOConvention();
                     break;
                 case core2.OOBStep.PROCESSCOMPLETED:
                     smobile.Navigator.ReturnToHome();
                     break;
                default:
                    // The base Init and LoadCountries run only in the default case; every other
                    // step leaves this screen without loading the survey.
                    base.Init();
                    LoadCountries();
                    break;
             }
         }
         )
         .SetBusinessErrorsHandler(null)
         .Run();
        }
    /// <summary>
    /// La función para popular la actividad
    /// </summary>
    /// <param name="pRequest"></param>
    /// <param name="pResponse"></param>
    protected override void Populate(rsPublicRequest pRequest, rsPublicResponse<core2.publicapi.Country> pResponse)
        {
        base.Populate(pRequest, pResponse);

        // Se realiza el servicio wsOOBGetPostOnBoardingSurvey

        CreateServiceCall<wsOOBGetPostOnBoardingSurveyIn, wsOOBGetPostOnBoardingSurveyOut>()
         .SetStartAction(smobile.comcore.wsOOBGetPostOnBoardingSurvey)
         .SetSuccessHandler(
         (rq, rs) =>
         {
             // The survey response is kept for later use by OpenSummary and the pick callbacks;
             // these need it to be loaded before they run.
             field = rs;
             // Cargamos las preguntas si vuelven a ser nulas
             if(Questions == null)
             {
             // Questions and the professional-data object are created together, only on the first
             // load, so earlier picks are not lost.
             Questions = core2.OoPostQuestionnaireHelper.GetPostOnBoardingQuestionnaire(field, countries);
             // Creamos el objeto CDU que manejará las respuestas
             _ProfessionalData = new OOBProfessionalData();
             }
             // As in the Pre page, this is -1 when every question is already complete.
             CurrentIndex = isSummaryMode ? 0 : Questions.FindIndex(q => !q.IsCompleted());
             SetDataLoaded();
         }
         )
         .SetBusinessErrorsHandler(null)
         .Run();
        }

    // ======== Metodos ========
    /// <summary>
    /// Abre el resumen
    /// </summary>
    internal void OpenSummary()
        {
        // Abrimos el resumen de la OOB
        smobile.Navigator.OpenOOPostSummary(field.Survey, field.ProfessionalData, _ProfessionalData, countries, false);
        }
    /// <summary>
    /// Recarga las preguntas
    /// </summary>
    private void UpdateCDUDependentQuestions()
        {
        // Volvemos atrás y refrescamos la página si hace falta
        smobile.Navigator.Pop(smobile.AppSettings.af);
        // The page is reloaded only when the proposals could not be refreshed in place.
        if(!ReloadProposals())
        {
        View.ReloadCurrentPage();
        }
        }
    /// <summary>
    /// Callback para recibir la ocupacion seleccionada
    /// </summary>
    /// <param name="pElement"></param>
    /// <returns></returns>
    public Boolean OnOccupationPicked(core2.CduElementListPickedArgs pElement)
        {
        _ProfessionalData.CDUProfessionalDataOccupationId = pElement.element.key.key;

        // For this key the description is stored as empty rather than taking the picked element's
        // text.
        if (pElement.element.key.key == StringTable.GetString(83097))
        {
        _ProfessionalData.CDUProfessionalDataOccupationDescription = string.Empty;
        }
        else
        {
        _ProfessionalData.CDUProfessionalDataOccupationDescription = pElement.element.value;
        }
        if(_ProfessionalData.IsStudentOccupation())
        // Es estudiante, seteamos el estado
        {
        // A student occupation sets the status automatically. If no matching status is in the
        // list, the status is left unchanged.
        core2.CDUStatus lStatus = field.ProfessionalData.cduProfessionalDataStatusList.FirstOrDefault(s => s.key.key.Equals(StringTable.GetString(83269)));
        if (lStatus != null)
        {
        _ProfessionalData.CDUProfessionalDataStatusId = lStatus.key.key;
        _ProfessionalData.CDUProfessionalDataStatusDescription=lStatus.value;
        }
        }
        // Especificamos que estamos editando
        ocupation = true;
        // Dependent questions are refreshed after every pick, because occupation changes which
        // status fields apply.
        UpdateCDUDependentQuestions();
        return true;
        }
    /// <summary>
    /// Callback para recibir la empleadora
    /// </summary>
    /// <param name="pElement"></param>
    /// <returns></returns>
    public Boolean OnEmployerPicked(core2.CduElementListPickedArgs pElement)
        {
        _ProfessionalData.CDUProfessionalDataEmployerId = pElement.element.key.key;
        // For this key the employer description is stored as empty instead of the picked text.
        if (pElement.element.key.key == StringTable.GetString(83101))
        {
        _ProfessionalData.CDUProfessionalDataEmployerDescription = string.Empty;
        }
        else
        {
        _ProfessionalData.CDUProfessionalDataEmployerDescription = pElement.element.value;
        }
        ocupation = true;
        UpdateCDUDependentQuestions();
        return true;
        }
    /// <summary>
    /// A country list opens the country picker; any other list opens its own elements.
    /// </summary>
    public override void NavigateTo(OoBaseSelectItem itemClicked)
        {
        if (itemClicked.ListType == OoSelectItemListTypeMenu.Country)
        {
        smobile.Navigator.OpenOOCountries(itemClicked, UpdateCDUDependentQuestions, new CountryList(countries), false);
        return;
        }
        smobile.Navigator.OpenSelectableElementPicker(itemClicked.SelectableList, UpdateCDUDependentQuestions, false);
        }
    public override void OnContinueClick()
        {
        if (CurrentQuestion.IsDataValid())
        {
        ShowNext();
        return;
        }
        View.ShowFeedback(false, CurrentQuestion.DataInvalidMessage, null, false);
        }
    /// <summary>
    /// After the last question, or when one question was reviewed, the summary opens.
    /// </summary>
    protected override void ShowNext()
        {
        if (isSummaryMode || IsLastQuestion)
        {
        OpenSummary();
        return;
        }
        CurrentIndex++;
        View.DisplayQuestion();
        View.ManageContinueButton();
        }
    /// <summary>
    /// The questions are built again from the survey and the professional data picked so far.
    /// </summary>
    public override bool ReloadProposals()
        {
        if (field == null)
        {
        return false;
        }
        Questions = core2.OoPostQuestionnaireHelper.GetPostOnBoardingQuestionnaire(field, countries);
        return false;
        }
    /// <summary>
    /// Función para crear el evento de navegación
    /// </summary>
    protected override void CreateNavigationEvent()
        {
        smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.InvokeOOBPostSurvey, Navigation.Source, null);
        }

    //
    // PREDICATES - Comprobaciones de elemento de la encuesta
    //

    private Boolean findNotInputQuestion(core2.OOBQuestion pQuestion)
        {
        // int.Parse throws when the current question Id is not numeric.
        return pQuestion.Id == int.Parse(CurrentQuestion.Id);
        }

    private Boolean findQuestion(core2.OOBQuestion pQuestion)
        {
        return pQuestion.Id == int.Parse(CurrentQuestion.Id);
        }

    private Boolean findInputQuestion(core2.OOBQuestion pQuestion)
        {
        // This compares strings, so it does not throw when the Id is not numeric.
        return pQuestion.Id.ToString() == CurrentQuestion.Id;
        }
    }
