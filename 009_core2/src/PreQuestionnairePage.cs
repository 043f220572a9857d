using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using core2;
using core2.publicapi;
using Newtonsoft.Json;
using System;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Views;

// ======== class PreQuestionnairePage ========
internal partial class PreQuestionnairePage : QuestionnaireScreenBase, IScreen, core2.IDataBound, core2.IInternetServiceBound
    {
    // ======== Constantes ========
    /// <summary>
    /// Paso inicial
    /// </summary>
    public const int InitialStep = 1;
    // ======== Atributos ========
    /// <summary>
    /// Serializer (Para el Summary)
    /// </summary>
    private JsonSerializerSettings _jsonSerializer;
    /// <summary>
    /// Posibles Respuestas
    /// </summary>
    private OoPreResponses _postQ1;
    /// <summary>
    /// Estamos revisando las respuestas desde el resumen
    /// </summary>
    public bool isReviewMode;
    /// <summary>
    /// Contador pendiente
    /// </summary>
    public int pendingCount;
    /// <summary>
    /// Metodo a llamar una vez volvemos a esta pantalla
    /// </summary>
    public Action pendingAction;

    // ======== Constructores ========
    /// <summary>
    /// El constructor
    /// </summary>
    /// <param name="pVC">El view controller</param>
    public PreQuestionnairePage(IViewPresenter pVC) : base(pVC)
        {
        // The questionnaire type is set before anything else so the base class builds the
        // pre-onboarding variant.
        QuestionnaireType = OoQuestionnaryType.PRE;
        DoAdditionalPopulate();
        }
    /// <summary>
    /// Reviews one answered question, opened from the summary.
    /// </summary>
    public PreQuestionnairePage(OoQuestionViewModel pQuestion, IViewPresenter pVC) : this(pVC)
        {
        Questions = new System.Collections.Generic.List<OoQuestionViewModel> { pQuestion };
        isReviewMode = true;
        }
    /// <summary>
    /// Metodo para hacer acciones adicionales en el crear
    /// </summary>
    private void DoAdditionalPopulate()
        {
        // The saved answers come back as JSON from the config store; a null result means nothing
        // has been stored yet.
        System.String jsonData = smobile.configStore.RetrieveValue(StringTable.GetString(84183));
        // Inicializamos los settings
        _jsonSerializer = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore
        };
        // When no saved JSON exists, an empty response object is used so that later code never
        // receives a null _postQ1.
        if (jsonData != null)
        {
        // Creamos la respuesta en base a la respuesta guardada
        _postQ1 = JsonConvert.DeserializeObject<OoPreResponses>(jsonData, _jsonSerializer);
        }
        else
        {
        _postQ1 = new core2.publicapi.OoPreResponses();
        }
        }
    /// <summary>
    /// Al inicio de la aplicación, hacemos la consulta al servicio 
    /// </summary>
    public override void Init()
        {
        base.Init();
        // The step flag is written only on a plain entry, with no redirection target and outside
        // review mode, so reopening from a summary or a review leaves the stored step unchanged.
        if (Navigation != null && Navigation.Target == RedirectionTarget.none && !isReviewMode)
        {
        smobile.configStore.SetLong(StringTable.GetString(84258), 2L);
        }
        // Translations are fetched only once per session; when they are already cached, navigation
        // continues straight away without a service call.
        if (smobile.NumberFormatter.Translations == null)
        {
        // Cargamos las traducciones y guardamos el resultado
        CreateServiceCall<rsPublicRequest, rsOoWordBookOut>()
         .SetStartAction((c, rh) => smobile.comcore.rsGetOoWordBook(c, smobile.ApiUrls.GetAppLineCode(), rh))
         .SetSuccessHandler(OnWordBookLoaded)
         .SetBusinessErrorsHandler(null)
         .Run();
        }
        else
        {
        base.LoadCountries();
        }
        }
    /// <summary>
    /// Guarda las traducciones recibidas y continua
    /// </summary>
    private void OnWordBookLoaded(rsPublicRequest pRequest, rsOoWordBookOut pResponse)
        {
        // Translations are cached before navigation continues, so the next Init takes the branch
        // that skips the service call.
        smobile.NumberFormatter.Translations = pResponse.Translations;
        base.LoadCountries();
        }
    /// <summary>
    /// Una vez cargada la información solicitada al servicio, populamos la UI
    /// </summary>
    protected override void Populate(rsPublicRequest pRequest, rsPublicResponse<core2.publicapi.Country> pResponse)
        {
        base.Populate(pRequest, pResponse);
        // Si las preguntas aun no existen, las creamos
        if(Questions == null)
        {
        // Questions are built only on the first populate, so answers already entered survive a
        // repopulate.
        Questions = core2.OoPreQuestionnaireHelper.GetPreOnBoardingQuestionnaire(_postQ1, countries);
        }
        // Si venimos a mostrar el resumen, lo abrimos
        if (Navigation != null && Navigation.Target == RedirectionTarget.oo_summary)
        {
        // When the target is the summary, the current index is not set and SetDataLoaded is not
        // called here; the summary screen is opened instead.
        this.OpenSummary();
        return;
        }
        // In review mode the walk starts at the first question. Otherwise it resumes at the first
        // incomplete one; FindIndex returns -1 when all are complete.
        CurrentIndex = isReviewMode ? 0 : Questions.FindIndex(q => !q.IsCompleted());
        SetDataLoaded();
        }
    // ======== Métodos ========
    /// <summary>
    /// Continuamos con el paso siguiente
    /// </summary>
    public override void OnContinueClick()
        {
        if (CurrentQuestion.IsDataValid())
        {
            // Only this question carries a NIF. When its value is not empty, moving on waits for a
            // server check, and OnNifValidated calls ShowNext.
            if (CurrentQuestion.Id == StringTable.GetString(84266))
            {
                core2.publicapi.OoQuestionElev value = new core2.publicapi.OoQuestionElev(CurrentQuestion);
                if(!string.IsNullOrEmpty(value.OnboardPersInfoElev))
                {
                    ValidateNif(value.OnboardPersInfoElev);

                }
                else
                {
                    ShowNext();
                }
            }
            else
            {
                ShowNext();
            }
        }
        else
        {
            View.ShowFeedback(false, CurrentQuestion.DataInvalidMessage, null, false);
        }
        }
    /// <summary>
    /// A country list opens the country picker; any other list opens its own elements.
    /// </summary>
    public override void NavigateTo(OoBaseSelectItem itemClicked)
        {
        if (itemClicked.ListType == OoSelectItemListTypeMenu.Country)
        {
        smobile.Navigator.OpenOOCountries(itemClicked, UpdateDependentQuestions, new CountryList(countries), false);
        return;
        }
        smobile.Navigator.OpenSelectableElementPicker(itemClicked.SelectableList, UpdateDependentQuestions, false);
        }
    /// <summary>
    /// The dependent label follows the answer just given; the page is then drawn again.
    /// </summary>
    public override bool ReloadProposals()
        {
        prepopulate_q2(CurrentQuestion);
        return false;
        }
    /// <summary>
    /// After the last question, or when one question was reviewed, the summary opens.
    /// </summary>
    protected override void ShowNext()
        {
        if (isReviewMode || IsLastQuestion)
        {
        OpenSummary();
        return;
        }
        CurrentIndex++;
        DisplayCurrentQuestion();
        }
    /// <summary>
    /// The number is checked against the residence country and the civil title given earlier.
    /// </summary>
    private void ValidateNif(string pNif)
        {
        CreateServiceCall<rsPublicRequest, rsOperationResultOut>()
         .SetStartAction((c, rh) => smobile.comcore.rsOoValidateNif(c, _postQ1.OnboardPersInfoTen, _postQ1.OnboardPersInfoTwo, pNif, rh))
         .SetSuccessHandler(OnNifValidated)
         .SetBusinessErrorsHandler(null)
         .Run();
        }
    /// <summary>
    /// Metodo para abrir el resumen
    /// </summary>
    internal void OpenSummary()
        {
        smobile.Navigator.OpenOOPreSummary(_postQ1, countries, false);
        }

    /// <summary>
    /// This refreshes the label of a dependent question from the selected binary choice and the
    /// typed input. It does nothing unless pQ is the trigger question and the choice question
    /// exists.
    /// </summary>
    private void prepopulate_q2(core2.OoQuestionViewModel pQ)
        {
        core2.OoQuestionViewModel choiceQuestion = Questions.FirstOrDefault(q => q.Id == StringTable.GetString(83692));
        if (pQ.Id != StringTable.GetString(84338) || choiceQuestion == null)
        {
        return;
        }
        // get selected choice
        core2.OoBinaryChoiceItem selected = (choiceQuestion.Proposals[0] as core2.OoBinaryChoiceList).Choices.FirstOrDefault(c => c.Selected);
        // When no choice is selected, null is passed into the label arguments.
        string choice = selected != null ? selected.Value : null;
        // get value from the input
        string input = (pQ.Proposals[0] as core2.OoInputItem).Value;
        // update label of the dependent question
        Questions.Single(q => q.Id == StringTable.GetString(83649)).Label = TranslationExtensions.TranslateFormatted(StringTable.GetString(84293), core2.Dict.Oo, new string[]
        {
        StringTable.GetString(84313),
        choice,
        StringTable.GetString(84384),
        input
        });
        }
    /// <summary>
    /// Resultado de la validación del NIF
    /// </summary>
    private void OnNifValidated(rsPublicRequest pRequest, rsOperationResultOut pResponse)
        {
        // On failure the customer stays on the NIF question and a translated error is shown.
        if (pResponse.Success)
        {
        ShowNext();
        return;
        }
        View.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(84475), core2.Dict.Oo), null, false);
        }
    /// <summary>
    /// Volvemos atrás y recargamos las preguntas
    /// </summary>
    private void UpdateDependentQuestions()
        {
        // The pop is animated only when the flag is false, which is the reverse of the Post page.
        smobile.Navigator.Pop(!smobile.AppSettings.af);
        // The whole page is reloaded only when the proposals could not be refreshed in place.
        if (!ReloadProposals())
        {
        View.ReloadCurrentPage();
        }
        }
    /// <summary>
    /// Captura los eventos recibidos
    /// </summary>
    public override void CatchEvent(core2.Event pE)
        {
        base.CatchEvent(pE);
        if (pE is EditRequestedEvent)
        {
        // When the flag is off, the return is deferred to OnFocus, which runs it once this screen
        // is back in front after the pop.
        if (smobile.AppSettings.af)
        {
        ReturnToQuestion();
        }
        else
        {
        pendingAction = ReturnToQuestion;
        }
        smobile.Navigator.Pop(true);
        }
        }
    /// <summary>
    /// Vuelve a la pregunta o al resumen
    /// </summary>
    private void ReturnToQuestion()
        {
        IsNavigationIdle();
        if (isReviewMode)
        {
        smobile.DispatchEvent(new PreResponsesEvent(_postQ1));
        // The 200 ms delay lets the dispatched event be handled before the screen is popped.
        smobile.ApiUrls.DelayedExecution(200d, () => smobile.Navigator.Pop(false));
        return;
        }
        // The index moves one step forward before the delayed redraw, so the redraw shows the
        // following question.
        CurrentIndex++;
        smobile.ApiUrls.DelayedExecution(200d, DisplayCurrentQuestion);
        }
    /// <summary>
    /// Al volver a esta pantalla ejecutamos la acción pendiente
    /// </summary>
    public override void OnFocus()
        {
        base.OnFocus();
        if (pendingAction != null)
        {
        pendingAction.Invoke();
        }
        // The action is cleared after it runs, so it fires only once.
        pendingAction = null;
        }
    /// <summary>
    /// Muestra la pregunta actual
    /// </summary>
    private void DisplayCurrentQuestion()
        {
        if (View != null)
        {
        View.DisplayQuestion();
        }
        // View is checked again because DisplayQuestion may clear it.
        if (View != null)
        {
        View.ManageContinueButton();
        }
        }
    }
