/*
 * Holds the onboarding screens that follow the consent step: plain text pages, a document upload
 * list, a questionnaire start page that loads packages, a package detail modal and an SMS code
 * page. Each page takes its inputs in its constructor and reads its labels from the translated
 * string table. The upload page keeps its document list and a current index, sends the documents
 * one at a time through chained service calls, and rebuilds its rows when an
 * UploadedDocumentChanged event arrives. The questionnaire page makes sure the word book is
 * cached, then loads the packages and builds the choice list from them. The SMS page serializes
 * its token request once, then sends it on Init and again on the next focus after a phone number
 * is picked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using core2;
using core2.publicapi;
using Newtonsoft.Json;

/// <summary>
/// Stores the parameter and option given to its constructor, exposes three translated texts, and
/// logs no navigation event.
/// </summary>
class OoParameterPage : ScreenBase3<PackageViewModel>, IParameterizedView, IScreen
{
    private readonly string parameter;

    private readonly bool option;

    public string HeaderText
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(85417), Dict.Oo); }
    }

    public string SubtitleText
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(85432), Dict.Oo); }
    }

    public string FooterText
    {
        get { return TranslationExtensions.Translate(StringTable.GetString(85384), Dict.Oo); }
    }

    public OoParameterPage(string pParameter, bool pOption, IViewPresenter pVC) : base(pVC)
    {
        parameter = pParameter;
        option = pOption;
    }

    protected override void CreateNavigationEvent()
    {
    }
}

class EmptyPage : ScreenBase3<EmptyViewModel>, IEmptyView, IScreen
{
    public EmptyPage(IViewPresenter pVC) : base(pVC)
    {
    }

    /// <summary>
    /// Once the consent is given, the onboarding goes on with its first questionnaire.
    /// </summary>
    public void HandleAction()
    {
        core2.smobile.Navigator.OpenOOQuestionnary(OoQuestionnaryType.PRE, null, false);
    }

    protected override void CreateNavigationEvent()
    {
    }
}

partial class UploadDocumentsPage : ScreenBase3<IReloadableView>, IUploadView, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public static int DefaultStep = 1;

    public List<ListItem> UploadItems;

    public List<OOBDocument> Documents;

    /// <summary>
    /// Index into Documents of the upload in progress; StartUpload resets it and OnDocumentUploaded
    /// advances it.
    /// </summary>
    int iDocIdx;

    bool wifiOnly;

    public string UploadTitle
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(85476), Dict.Main);
        }
    }

    public string ContinueLabel
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(85498), Dict.Main);
        }
    }

    public string HelpText
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(85448), Dict.Main);
        }
    }

    /// <summary>
    /// Built when the page object is created, so the section labels use the translations in force
    /// at that moment.
    /// </summary>
    public List<string> Sections = new List<string>
    {
        TranslationExtensions.Translate(StringTable.GetString(85464), Dict.Main),
        TranslationExtensions.Translate(StringTable.GetString(84527), Dict.Main)
    };

    public UploadDocumentsPage(OOBDocument[] pDocs, bool pWifiOnly, IViewPresenter pVC) :
            base(pVC)
    {
        // A null array leaves Documents null, which AreDocumentsComplete reports as incomplete;
        // otherwise UpdateDocument can change the copied list in place.
        Documents = pDocs != null ? pDocs.ToList<OOBDocument>() : null;
        wifiOnly = pWifiOnly;
    }

    /// <summary>
    /// The rows are built from the documents to upload once the page opens.
    /// </summary>
    public override void Init()
    {
        base.Init();
        ProceedToUpload(Documents);
    }

    private void ProceedToUpload(List<OOBDocument> pDocs)
    {
        // Rebuilds the rows from scratch with one header text, chosen by whether any document has
        // status TO_CORRECT, then one DocumentElement per entry of Documents. With three
        // documents, one of them TO_CORRECT, the list holds the TO_CORRECT header plus three rows,
        // so four items.
        UploadItems = new List<ListItem>();
        int num = pDocs.Count<OOBDocument>(t => t.Status == UploadOOBDocumentStatusEnum.TO_CORRECT);
        if (num > 0)
            UploadItems.Add(new TitledTextElement()
            {
                Text = TranslationExtensions.Translate(StringTable.GetString(84482), Dict.Main)
            });
        else
            UploadItems.Add(new TitledTextElement()
            {
                Text = TranslationExtensions.Translate(StringTable.GetString(84503), Dict.Main)
            });
        foreach (OOBDocument doc in Documents)
            UploadItems.Add(new DocumentElement()
            {
                Document = doc
            });
    }

    /// <summary>
    /// Returns false for a null list, or as soon as a document has no Contents while its status is
    /// TO_CORRECT or WAITING; documents with other statuses pass without contents, and an empty
    /// list returns true.
    /// </summary>
    public bool AreDocumentsComplete()
    {
        if (Documents == null)
            return false;
        foreach (OOBDocument document in Documents)
        {
            if (document.Contents == null && (document.Status == UploadOOBDocumentStatusEnum.TO_CORRECT || document.Status == UploadOOBDocumentStatusEnum.WAITING))
                return false;
        }
        return true;
    }

    private bool IsLastDocument()
    {
        // With three documents the last index is 2, so the upload at index 2 ends the chain.
        return this.iDocIdx == this.Documents.Count - 1;
    }

    public void StartUpload()
    {
        // The index is reset before the first document is sent, so each call starts the chain from
        // the beginning of the list.
        this.iDocIdx = 0;
        UploadDocument(this.Documents[this.iDocIdx]);
    }

    public void ConfirmExit()
    {
        // QuitUpload runs only if the user confirms the translated prompt.
        View.ShowPrompt(TranslationExtensions.Translate(StringTable.GetString(84582), Dict.Main), new Action(QuitUpload), null);
    }

    /// <summary>
    /// Each document is sent once the one before it is done; after the last one the upload ends.
    /// </summary>
    private void UploadDocument(OOBDocument pDocument)
    {
        // No business-error handler is set, and only the success handler continues the chain, so a
        // failed call leaves the remaining documents unsent.
        CreateServiceCall<wsOOBSetUploadDocumentIn, wsOOBSetUploadDocumentOut>()
            .SetStartAction((context, handler) => core2.smobile.comcore.wsOOBSetUploadDocument(context, pDocument, handler))
            .SetSuccessHandler(OnDocumentUploaded)
            .SetBusinessErrorsHandler(null)
            .Start(DefaultStep);
    }

    private void OnDocumentUploaded(wsOOBSetUploadDocumentIn pIn, wsOOBSetUploadDocumentOut pOut)
    {
        // With three documents, successes at index 0 and 1 advance the index; after index 2
        // succeeds, the page refreshes and returns home.
        if (IsLastDocument())
        {
            QuitUpload();
            return;
        }
        this.iDocIdx++;
        UploadDocument(this.Documents[this.iDocIdx]);
    }

    /// <summary>
    /// The changed document replaces the one of the same type, and the rows are rebuilt.
    /// </summary>
    private void UpdateDocument(OOBDocument pDocument)
    {
        // Matches on DocumentTypeName and replaces only the first match; with no match the list
        // stays the same, but the rows are still rebuilt and the page is marked loaded.
        int index = Documents.FindIndex(doc => doc.DocumentTypeName == pDocument.DocumentTypeName);
        if (index >= 0)
            Documents[index] = pDocument;
        ProceedToUpload(Documents);
        SetDataLoaded();
    }

    private void QuitUpload()
    {
        // The refresh event is dispatched before the page returns home, so listeners can update
        // first.
        core2.smobile.DispatchEvent(new RefreshedEvent());
        core2.smobile.Navigator.ReturnToHome();
    }

    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);
        UploadedDocumentChanged changed = pE as UploadedDocumentChanged;
        if (changed != null)
            UpdateDocument(changed.document);
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.InvokeOOBDocumentToUpload, this.Navigation.Source, null);
    }
}

class EncouragementPage : ScreenBase3<EncouragementViewModel>, IEncouragementView, IScreen
{
    public OoEncouragement Encouragement;

    public string NoteText
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(84599), Dict.Oo);
        }
    }

    public EncouragementPage(IViewPresenter pVC, OoEncouragement pEncouragement)
      : base(pVC)
    {
        Encouragement = pEncouragement;
    }

    protected override void CreateNavigationEvent()
    {
    }
}

partial class OoQuestionnairePage : ScreenBase3<OoQuestionnaireViewModel>, IWordBookView, IScreen, IDataBound, IInternetServiceBound
{
    public OoQuestionViewModel QuestionModel;

    private List<OOPackage> packages;

    public OoQuestionnairePage(IViewPresenter pVC)
      : base(pVC)
    {
    }

    public override void Init()
    {
        base.Init();
        // The word book is fetched once and cached in NumberFormatter.Translations; packages load only after
        // it is available, whether cached or just downloaded.
        if (core2.smobile.NumberFormatter.Translations == null)
        {
            CreateServiceCall<rsPublicRequest, rsOoWordBookOut>()
                .SetStartAction((t, h) => core2.smobile.comcore.rsGetOoWordBook(t, core2.smobile.ApiUrls.GetAppLineCode(), h))
                .SetSuccessHandler(OnWordBookLoaded)
                .SetBusinessErrorsHandler(null)
                .Run();
            return;
        }
        LoadPackages();
    }

    private void OnWordBookLoaded(rsPublicRequest pIn, rsOoWordBookOut pOut)
    {
        // Once the translations are cached here, a later Init finds them set and goes straight to
        // LoadPackages.
        core2.smobile.NumberFormatter.Translations = pOut.Translations;
        LoadPackages();
    }

    private void LoadPackages()
    {
        CreateServiceCall<rsPublicRequest, rsPublicResponse<OOPackage>>()
            .SetStartAction(core2.smobile.comcore.rsGetOoPackages)
            .SetSuccessHandler(OnPackagesLoaded)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    private void OnPackagesLoaded(rsPublicRequest pIn, rsPublicResponse<OOPackage> pOut)
    {
        // The choice list is built before SetDataLoaded, so QuestionModel is already filled when
        // the data is reported as loaded.
        packages = pOut.Elements;
        BuildPackageChoices();
        SetDataLoaded();
    }

    internal void BuildPackageChoices()
    {
        QuestionModel = OoPackageHelper.GetPackageChoiceList(packages);
    }

    internal void OpenPreQuestionnaire()
    {
        core2.smobile.Navigator.OpenOOQuestionnary(OoQuestionnaryType.PRE, null, false);
    }

    protected override void CreateNavigationEvent()
    {
    }
}

class PackageDetailPage : ScreenBase3<IModalDismissView>, IPackageView, IScreen
{
    private OoPackageItem packageItem;

    public OoPackageItem PackageItem
    {
        get
        {
            return packageItem;
        }
        private set
        {
            packageItem = value;
        }
    }

    public PackageDetailPage(IViewPresenter IVC, OoPackageItem pOoPackageItem)
      : base(IVC)
    {
        PackageItem = pOoPackageItem;
    }

    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);
        // The base handler sees the event first; an OpenRequestedEvent then closes the modal.
        if (pE is OpenRequestedEvent)
            View.CloseModal();
    }

    protected override void CreateNavigationEvent()
    {
    }
}

class SmsValidationPage : ScreenBase3<ICodeRemovalView>, ISmsView, IScreen, IDataBound, IInternetServiceBound
{
    public const string OnboardContextKey = "DigOnBrd";

    private readonly string strContextNameTel;

    public const int RequestStep = 1;

    public const int ValidateStep = 2;

    private string strInputCode;

    private string sPhoneNumber;

    private string jsonSMSTokenRequest;

    /// <summary>
    /// CatchEvent sets it and OnFocus runs it, which holds the SMS request back until the page
    /// regains focus.
    /// </summary>
    private Action pendingAction;

    public string Heading = TranslationExtensions.Translate(StringTable.GetString(84573), Dict.Oo);

    public string Description = TranslationExtensions.Translate(StringTable.GetString(84655), Dict.Oo);

    public string ConfirmLabel = TranslationExtensions.Translate(StringTable.GetString(84668), Dict.Oo);

    public string PlaceholderText = TranslationExtensions.Translate(StringTable.GetString(84629), Dict.Oo);

    public SmsValidationPage(string pCode, string strPhoneNumber, IViewPresenter pVC)
      : base(pVC)
    {
        strInputCode = pCode;
        sPhoneNumber = strPhoneNumber;

        string contextName = core2.smobile.ApiUrls.GetAppLineCode();
        // Upper-cases only the first character of the app line code, so "abc" becomes "Abc"; that
        // text is appended to a string-table prefix to form the context name.
        contextName = char.ToUpper(contextName[0]).ToString() + contextName.Substring(1);
        strContextNameTel = StringTable.GetString(84716) + contextName;

        OoSMSTokenRequest ooSMSTokenRequest = new OoSMSTokenRequest()
        {
            Telephone = strInputCode,
            ContextName = strContextNameTel
        };

        // Null properties are left out of the JSON. The string is built once and reused by Init
        // and RequestSMSToken; sPhoneNumber is passed beside it, so changing sPhoneNumber does not
        // alter it.
        JsonSerializerSettings jsonSettings = new JsonSerializerSettings()
        {
            NullValueHandling = NullValueHandling.Ignore,
        };

        jsonSMSTokenRequest = JsonConvert.SerializeObject(ooSMSTokenRequest, jsonSettings);
    }

    public override void Init()
    {
        // On success the page is marked loaded and the validation-code navigation event is
        // published.
        CreateServiceCall<rsPublicRequest, rsPublicResponse>()
            .SetStartAction((t, h) => core2.smobile.comcore.rsOoRequestSMSToken(t, jsonSMSTokenRequest, sPhoneNumber, h))
            .SetSuccessHandler((i, o) =>
            {
                SetDataLoaded();
                core2.smobile.NavigationDispatcher.PublishEvent(this, PublicAppEvent.InvokeOOBValidationCode);
            })
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    private void RequestSMSToken()
    {
        // Resends the same request with the phone number picked in CatchEvent; the empty success
        // handler leaves the page unchanged.
        CreateServiceCall<rsPublicRequest, rsPublicResponse>()
            .SetStartAction((t, h) => core2.smobile.comcore.rsOoRequestSMSToken(t, jsonSMSTokenRequest, sPhoneNumber, h))
            .SetSuccessHandler((i, o) =>
            {
            })
            .SetBusinessErrorsHandler(null)
            .Start(2);
    }

    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);
        SelectedTextEvent selected = pE as SelectedTextEvent;
        if (selected == null)
            return;
        sPhoneNumber = selected.Text;
        pendingAction = new Action(RequestSMSToken);
    }

    public override void OnFocus()
    {
        base.OnFocus();
        // The action runs before it is cleared, so each selection sends at most one request, on
        // the next focus.
        if (pendingAction != null)
            pendingAction();
        pendingAction = null;
    }

    protected override void CreateNavigationEvent()
    {
    }
}
