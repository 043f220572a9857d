/*
 * Presenters for a saving-goals flow: an overview screen that loads goals and accounts and then
 * routes to goal creation or details, three pickers (name, image, category) that pass their result
 * to a callback from the caller, and an editor that either saves a goal or simulates it and
 * returns a suggested order. Each service call is built with CreateServiceCall, given a start
 * action and a success handler, and then run with Run or Start. Results are stored in fields, and
 * SetDataLoaded is called once everything the screen needs is present. The bool returned by each
 * picker callback is ignored here. A saved goal is reported back as an IdSelectedEvent, which the
 * overview screen handles in CatchEvent.
 */
using System;
using System.Collections.Generic;
using core2;

internal partial class SavingGoalsScreen : DataScreenBase<ISavingAccountsView, wsPFMGetSavingGoalsIn, wsPFMGetSavingGoalsOut>, ISavingGoalsPresenter, IScreen, IRotatorSectionProvider, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public const int RefreshRequestCode = 1;

    /// <summary>
    /// The latest goals response, overwritten by StoreSavingGoals on both the initial load and
    /// BindData.
    /// </summary>
    public wsPFMGetSavingGoalsOut SavingGoalsResult;

    /// <summary>
    /// Debit accounts used as sources; null until they come from the constructor or from
    /// PostInitGoals.
    /// </summary>
    private Account[] sourceAccounts;

    /// <summary>
    /// Saving-goal accounts; their count decides which path OpenSavingAccountSelection takes.
    /// </summary>
    private Account[] beneficiaryAccounts;

    /// <summary>
    /// CatchEvent stores RePopulate here for the listed event types instead of calling it directly.
    /// </summary>
    private System.Action catchEvent;

    /// <summary>
    /// Id taken from the most recent IdSelectedEvent.
    /// </summary>
    ID UnitTypeID;

    /// <summary>
    /// Either array may be null; OnSavingGoalsLoaded then fetches both from the service.
    /// </summary>
    public SavingGoalsScreen(Account[] sources, Account[] beneficiaries, ISavingAccountsView pererecord) : base(pererecord)
    {
        this.sourceAccounts = sources;

        this.beneficiaryAccounts = beneficiaries;
    }

    public override void Init()
    {
        base.Init();

        // Loads the goals and sends the result to OnSavingGoalsLoaded; no business-error handler
        // is set.
        this.CreateServiceCall<wsPFMGetSavingGoalsIn, wsPFMGetSavingGoalsOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsPFMGetSavingGoalsIn, wsPFMGetSavingGoalsOut>>(smobile.comcore.wsPFMGetSavingGoals)).SetSuccessHandler(new Action<wsPFMGetSavingGoalsIn, wsPFMGetSavingGoalsOut>(OnSavingGoalsLoaded)).SetBusinessErrorsHandler(null).Run();
    }

    /// <summary>
    /// Marks the data as loaded only if both account arrays are present. If either is null, the
    /// accounts call replaces both, so a non-null array passed to the constructor is overwritten as
    /// well. Example: sources given and beneficiaries null leads through GetSavingGoalAccounts to
    /// PostInitGoals, which sets both arrays.
    /// </summary>
    public void OnSavingGoalsLoaded(wsPFMGetSavingGoalsIn arg, wsPFMGetSavingGoalsOut bwb)
    {
        StoreSavingGoals(bwb);

        if (this.beneficiaryAccounts != null && this.sourceAccounts != null)
            SetDataLoaded();
        else
            GetSavingGoalAccounts();
    }

    private void GetSavingGoalAccounts()
    {
        // Fetches debit and saving-goal accounts in one call; PostInitGoals stores them and marks
        // the data as loaded.
        this.CreateServiceCall<wsPFMGetDebitAndSavingGoalAccountsIn, wsPFMGetDebitAndSavingGoalAccountsOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsPFMGetDebitAndSavingGoalAccountsIn, wsPFMGetDebitAndSavingGoalAccountsOut>>(smobile.comcore.wsPFMGetDebitAndSavingGoalAccounts)).SetSuccessHandler(new Action<wsPFMGetDebitAndSavingGoalAccountsIn, wsPFMGetDebitAndSavingGoalAccountsOut>(PostInitGoals)).SetBusinessErrorsHandler(null).Start(1);
    }

    private void RePopulate()
    {
        // Reloads the goals and passes the result to the RePopulate overload that takes the
        // request and the response.
        this.CreateServiceCall<wsPFMGetSavingGoalsIn, wsPFMGetSavingGoalsOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsPFMGetSavingGoalsIn, wsPFMGetSavingGoalsOut>>(smobile.comcore.wsPFMGetSavingGoals)).SetSuccessHandler(new Action<wsPFMGetSavingGoalsIn, wsPFMGetSavingGoalsOut>(RePopulate)).SetBusinessErrorsHandler(null).Start(1003);
    }

    /// <summary>
    /// Only stores the response and returns true; unlike OnSavingGoalsLoaded, it neither checks the
    /// accounts nor calls SetDataLoaded.
    /// </summary>
    public override bool BindData(wsPFMGetSavingGoalsIn pRequest, wsPFMGetSavingGoalsOut pResponse)
    {
        StoreSavingGoals(pResponse);
        return true;
    }

    private void PostInitGoals(wsPFMGetDebitAndSavingGoalAccountsIn pRequest, wsPFMGetDebitAndSavingGoalAccountsOut pResponse)
    {
        // Both fields are replaced even when the response fields are null; a null
        // savingGoalAccounts later leads OpenSavingAccountSelection to its failure feedback.
        this.sourceAccounts = pResponse.debitAccounts;
        this.beneficiaryAccounts = pResponse.savingGoalAccounts;
        SetDataLoaded();
    }

    private void StoreSavingGoals(wsPFMGetSavingGoalsOut e)
    {
        SavingGoalsResult = e;
    }

    public void OpenSavingAccountSelection()
    {
        // With no saving-goal accounts, failure feedback is shown and nothing opens.
        if (beneficiaryAccounts == null || beneficiaryAccounts.Length == 0)
        {
            VC.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(58982), Dict.Main), null, false);
            return;
        }

        // With exactly one account, the selection list is skipped and creation opens directly on
        // it.
        if (beneficiaryAccounts.Length == 1)
        {
            OpenGoalCreation(beneficiaryAccounts[0]);
            return;
        }

        // With two or more accounts, the view shows the list to choose from.
        VC.ShowSavingAccounts(beneficiaryAccounts);
    }

    public void OpenGoalCreation(Account account)
    {
        // A null account is ignored silently.
        if (account == null)
            return;

        // The chosen account is passed together with the source accounts.
        VC.OpenSavingGoalCreation(account, sourceAccounts);
    }

    public override void CatchEvent(Event e)
    {
        // The base handler runs first, before anything here reacts to the event.
        base.CatchEvent(e);

        // For these event types the refresh is only stored in catchEvent, not run. IdSelectedEvent
        // also matches the check below.
        if (e is IdSubEvent || e is SelectedEvent || e is DismissedEvent || e is SavingGoalItem || e is NoticeEvent || e is SavingGoalSelectedEvent || e is IdSelectedEvent)
            catchEvent = new System.Action(RePopulate);

        // An IdSelectedEvent is also marked as selected and its Id kept; OnGoalSaved dispatches
        // this event with the saved goal's id.
        if (e is IdSelectedEvent)
        {
            ((IdSelectedEvent)e).IsSelected = true;
            UnitTypeID = ((IdSelectedEvent)e).Id;
        }
    }

    public void OpenGoalDetails(ID goalId)
    {
        // Both arrays are passed as they are and may still be null if the account call has not
        // finished.
        smobile.Navigator.OpenPFMGoalDetails(goalId, sourceAccounts, beneficiaryAccounts);
    }

    public string GetRotatorSection()
    {
        // Returns the string-table entry without Translate, unlike the other screen texts in this
        // file.
        return StringTable.GetString(58951);
    }

    protected override void CreateNavigationEvent()
    {
        // Logs the goals-overview navigation event with this screen's navigation source.
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePFMGoalsOverview, this.Navigation.Source, null);
    }
}


/// <summary>
/// Holds a name and passes it to the callback on SubmitName; the callback's bool result is ignored.
/// </summary>
internal class NamePickerScreen : ScreenBase3<INamePickerView>, INamePickerPresenter, IScreen, IWeakAuthentificationC
{
    /// <summary>
    /// Stays null unless an initial name is given or the view sets Name.
    /// </summary>
    private string name;
    private readonly Func<NamePickedArgs, bool> callback;

    public virtual string Title
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(58967), Dict.Main);
        }
    }

    public virtual string Instruction
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59047), Dict.Main);
        }
    }

    public virtual string Continue
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59063), Dict.Main);
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }

    public NamePickerScreen(Func<NamePickedArgs, bool> callback, IViewPresenter pererecord) : base(pererecord)
    {
        this.callback = callback;
    }

    /// <summary>
    /// A null initialName leaves Name null, the same as the other constructor.
    /// </summary>
    public NamePickerScreen(string initialName, Func<NamePickedArgs, bool> callback, IViewPresenter pererecord) : base(pererecord)
    {
        if (initialName != null)
            this.Name = initialName;

        this.callback = callback;
    }

    public void SubmitName()
    {
        // IsNameValid is not called here, so a null or empty Name is passed through; callers must
        // check validity first.
        this.callback(new NamePickedArgs(this.Name));
    }

    public virtual bool IsNameValid(string name)
    {
        // Only null and "" are rejected; a name of " " counts as valid.
        return !string.IsNullOrEmpty(name);
    }

    /// <summary>
    /// No navigation event is logged for this screen.
    /// </summary>
    protected override void CreateNavigationEvent()
    {

    }

}


internal partial class ImagePickerScreen : ScreenBase3<IImagePickerView>, IImagePickerPresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{

    public const int ImageRequestCode = 700;

    private readonly Func<ImagePickedArgs, bool> callback;
    /// <summary>
    /// Null until OnLibraryImagesLoaded runs, then never null.
    /// </summary>
    private PFMImage[] libraryImages;
    /// <summary>
    /// pickedBytes and pickedImage are kept mutually exclusive: each setter clears the other.
    /// </summary>
    private byte[] pickedBytes;
    private PFMImage pickedImage;

    public virtual string Title
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59012), Dict.Main);
        }
    }

    public virtual string Instruction
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59028), Dict.Main);
        }
    }

    public virtual string Continue
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59108), Dict.Main);
        }
    }

    public PFMImage[] LibraryImages
    {
        get
        {
            return libraryImages;
        }
        private set
        {
            libraryImages = value;
        }
    }

    public ImagePickerScreen(Func<ImagePickedArgs, bool> callback, IViewPresenter pererecord) : base(pererecord)
    {
        this.callback = callback;
    }

    public override void Init()
    {
        base.Init();

        // Loads the image library; OnLibraryImagesLoaded stores it and marks the data as loaded.
        this.CreateServiceCall<wsPFMGetProjectLibraryImagesIn, wsPFMGetProjectLibraryImagesOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsPFMGetProjectLibraryImagesIn, wsPFMGetProjectLibraryImagesOut>>(smobile.comcore.wsPFMGetProjectLibraryImages)).SetSuccessHandler(new Action<wsPFMGetProjectLibraryImagesIn, wsPFMGetProjectLibraryImagesOut>(OnLibraryImagesLoaded)).SetBusinessErrorsHandler(null).Run();
    }

    private void OnLibraryImagesLoaded(wsPFMGetProjectLibraryImagesIn pRequest, wsPFMGetProjectLibraryImagesOut pResponse)
    {
        // A null library becomes an empty array, so the view can iterate over it without a null
        // check.
        LibraryImages = pResponse.libraryImages ?? new PFMImage[0];
        SetDataLoaded();
    }

    public void SetPickedBytes(byte[] bytes)
    {
        // A picked byte array replaces any library image chosen earlier.
        pickedBytes = bytes;
        this.pickedImage = null;
    }

    public void SetPickedImage(PFMImage image)
    {
        // A library image replaces any byte array picked earlier.
        pickedBytes = null;
        this.pickedImage = image;
    }

    public void SubmitPickedImage()
    {
        // Both selections are null if nothing was picked; the full library is passed along as
        // well.
        callback(new ImagePickedArgs(pickedBytes, this.pickedImage, this.LibraryImages));
    }

    /// <summary>
    /// No navigation event is logged for this screen.
    /// </summary>
    protected override void CreateNavigationEvent()
    {

    }

}


internal class CategoryPickerScreen : ScreenBase3<ICategoryPickerView>, ICategoryPickerPresenter, IScreen, IWeakAuthentificationC
{
    public const int CategoryRequestCode = 1;

    /// <summary>
    /// Null until Init fills it with the fixed list from GetCategories.
    /// </summary>
    private List<SavingGoalCategoryEnum> categories;
    private SavingGoalCategoryEnum? pickedCategory;
    private readonly Func<CategoryPickedArgs, bool> callback;
    /// <summary>
    /// Records which constructor was used: true only for the constructor that takes pictures.
    /// </summary>
    private readonly bool isFromPictureScreen;
    private PFMImage[] allPics;
    /// <summary>
    /// Picture whose category is preselected; null for the plain constructor.
    /// </summary>
    private readonly PFMImage defaultPic;

    public virtual string Title
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59129), Dict.Main);
        }
    }

    public virtual string Instruction
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59081), Dict.Main);
        }
    }

    public virtual string Continue
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59097), Dict.Main);
        }
    }

    public List<SavingGoalCategoryEnum> Categories
    {
        get
        {
            return categories;
        }
        set
        {
            categories = value;
        }
    }

    public SavingGoalCategoryEnum? SelectedCategory
    {
        get
        {
            return pickedCategory;
        }
        set
        {
            pickedCategory = value;
        }
    }

    public CategoryPickerScreen(Func<CategoryPickedArgs, bool> callback, IViewPresenter pererecord) : base(pererecord)
    {
        isFromPictureScreen = false;
        SelectedCategory = null;
        defaultPic = null;
        allPics = null;

        this.callback = callback;
    }

    /// <summary>
    /// Preselects the category of ppic; a null ppic leaves nothing selected.
    /// </summary>
    public CategoryPickerScreen(PFMImage ppic, PFMImage[] spics, Func<CategoryPickedArgs, bool> callback, IViewPresenter pererecord) : base(pererecord)
    {
        isFromPictureScreen = true;
        defaultPic = ppic;
        if (ppic != null)
            SelectedCategory = new SavingGoalCategoryEnum?(ppic.imageCategory);
        else
            SelectedCategory = null;

        allPics = spics;
        this.callback = callback;
    }

    public override void Init()
    {
        base.Init();

        // Builds a new list on every Init, so any change made through the Categories setter is
        // replaced.
        Categories = GetCategories();
    }

    public virtual bool IsValidCategory()
    {
        // True as soon as any category is selected; the value itself is not checked against
        // Categories.
        return SelectedCategory.HasValue;
    }

    void onLoadSucceeded(rsImageIn arg, rsImageOut bwb)
    {
        // Calls the callback with the loaded image only when a category is selected; otherwise the
        // result is dropped.
        if (SelectedCategory.HasValue)
            callback(new CategoryPickedArgs(SelectedCategory.Value, bwb.Image));
    }
    private List<SavingGoalCategoryEnum> GetCategories()
    {
        // Eight values in a fixed order, with OTHERS last.
        return new List<SavingGoalCategoryEnum>()
		{
			SavingGoalCategoryEnum.HOUSING,
			SavingGoalCategoryEnum.FURNITURE,
			SavingGoalCategoryEnum.VEHICLE,
			SavingGoalCategoryEnum.HOLIDAYS,
			SavingGoalCategoryEnum.HOBBIES,
			SavingGoalCategoryEnum.PROVISION,
			SavingGoalCategoryEnum.GIFTS,
			SavingGoalCategoryEnum.OTHERS
		};
    }
    protected override void CreateNavigationEvent()
    {

    }
}


internal partial class SavingGoalEditorScreen : ScreenBase3<ISimulationView>, ISavingGoalEditorPresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    public const int ComputeSimulationCode = 1;
    public const int CreateGoalCode = 2;

    #region Texts

    public virtual string Title
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59182), Dict.Main);
        }
    }

    public virtual string Instruction
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59198), Dict.Main);
        }
    }

    public virtual string Continue
    {
        get
        {
            return TranslationExtensions.Translate(StringTable.GetString(59150), Dict.Main);
        }
    }

    #endregion

    /// <summary>
    /// Receives the suggested order on Confirm once a simulation has run.
    /// </summary>
    private Action<OrpePickedArgs> callback;
    private bool isEditing;
    private wsPFMComputeSimulationOut lastSimulationResult;
    private PFMSavingGoal editSingleGoal;
    /// <summary>
    /// EndDate and DefaultEndDate start as the same day, one day after SessionState.NextMonth.
    /// </summary>
    public DateTime EndDate;
    public DateTime DefaultEndDate;
    /// <summary>
    /// Set to 40 years after the session date; SetEndDate stores any date without comparing it to
    /// this.
    /// </summary>
    public DateTime MaxEndDate;
    /// <summary>
    /// Once true, Confirm returns the suggested order instead of saving; nothing resets it.
    /// </summary>
    public bool didSimulate;
    /// <summary>
    /// The selected project simulation; null when the last result had no entries.
    /// </summary>
    private PFMProjectSimulation gProjSimul;

    public bool IsEditing
    {
        get
        {
            return isEditing;
        }
        private set
        {
            isEditing = value;
        }
    }

    /// <summary>
    /// Holds the last simulation result. SelectProjectSimulation reads from it.
    /// </summary>
    public wsPFMComputeSimulationOut LastSimulationResult
    {
        get
        {
            return lastSimulationResult;
        }
        private set
        {
            lastSimulationResult = value;
        }
    }

    /// <summary>
    /// Holds the goal being edited. Both service calls send it.
    /// </summary>
    public PFMSavingGoal EditedGoal
    {
        get
        {
            return editSingleGoal;
        }
        private set
        {
            editSingleGoal = value;
        }
    }

    public SavingGoalEditorScreen(Action<OrpePickedArgs> callback, PFMSavingGoal paramPFMSavingGoal, bool paramBoolean, IViewPresenter pererecord) : base(pererecord)
    {
        // The goal must be non-null, because the constructor writes its endDate.
        this.EditedGoal = paramPFMSavingGoal;
        this.IsEditing = paramBoolean;
        this.callback = callback;
        // The chained assignment gives all three fields the same date and overwrites the goal's
        // endDate even when editing.
        this.EditedGoal.endDate = this.DefaultEndDate = this.EndDate = SessionState.NextMonth.AddDays(1d);
        this.MaxEndDate = SessionState.SessionDate.AddYears(40);
    }

    public void ComputeSimulation()
    {
        // PopulateFirst builds the request from EditedGoal. Business errors go to OnWSResponse,
        // and success goes to OnSimulationComputed.
        this.CreateServiceCall<wsPFMComputeSimulationIn, wsPFMComputeSimulationOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsPFMComputeSimulationIn, wsPFMComputeSimulationOut>>(this.PopulateFirst)).SetSuccessHandler(new Action<wsPFMComputeSimulationIn, wsPFMComputeSimulationOut>(this.OnSimulationComputed)).SetBusinessErrorsHandler(new Action<wsBusinessError[]>(this.OnWSResponse)).Start(2);
    }

    /// <summary>
    /// The first project simulation is selected until the user picks another one.
    /// </summary>
    private void OnSimulationComputed(wsPFMComputeSimulationIn pRequest, wsPFMComputeSimulationOut pResponse)
    {
        this.LastSimulationResult = pResponse;
        this.didSimulate = true;
        // A null or empty simulation array leaves no selection, so BuildSuggestedOrpe then returns
        // null.
        this.gProjSimul = (pResponse.projectSimulationData != null && pResponse.projectSimulationData.Length != 0) ? pResponse.projectSimulationData[0] : null;
        View.ShowSimulation();
    }

    /// <summary>
    /// The standing order suggested by the selected project simulation.
    /// </summary>
    private Orpe BuildSuggestedOrpe()
    {
        // The null-conditional returns null when no simulation is selected.
        return this.gProjSimul?.suggestedOrpe;
    }

    private void OnWSResponse(wsBusinessError[] errors)
    {
        // Uses only the first error's clientMsg. The translated generic text is used when the list
        // is empty, its first entry is null, or the message is empty. Example: [null, e2] shows
        // the generic text even if e2 has a message.
        string arg = null;
        if (errors != null && errors.Length != 0)
        {
            wsBusinessError firstError = errors[0];
            arg = ((firstError != null) ? firstError.clientMsg : null);
        }
        if (string.IsNullOrEmpty(arg))
            arg = TranslationExtensions.Translate(StringTable.GetString(59235), Dict.Main);
        // The dismiss action does nothing, so the user stays on the editor after an error.
        View.ShowFeedback(false, arg, delegate
        {
        }, true);
    }

    private void PopulateNextStep()
    {
        // Saves the goal through HandleSavingGoal, and OnGoalSaved reports the result.
        this.CreateServiceCall<wsPFMHandleSavingGoalIn, wsPFMHandleSavingGoalOut>().SetStartAction(new Action<ServiceContext, comcore.comcoreResultHandler<wsPFMHandleSavingGoalIn, wsPFMHandleSavingGoalOut>>(this.HandleSavingGoal)).SetSuccessHandler(new Action<wsPFMHandleSavingGoalIn, wsPFMHandleSavingGoalOut>(this.OnGoalSaved)).SetBusinessErrorsHandler(null).Start(1);
    }

    public void OnGoalSaved(wsPFMHandleSavingGoalIn arg, wsPFMHandleSavingGoalOut bwb)
    {
        // Dismissing the success message stops the navigation chain.
        View.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(59249), Dict.Main), delegate
        {
            smobile.Navigator.StopChain(false, null);
        }, true);

        // Dispatched right after the feedback is shown, not when it is dismissed.
        // updatedSavingGoal must be non-null.
        smobile.DispatchEvent(new IdSelectedEvent(bwb.updatedSavingGoal.id));
    }

    public void SetEndDate(DateTime paramDate)
    {
        // Keeps EndDate and the goal's endDate the same. didSimulate is not reset, so an earlier
        // simulation stays selected.
        this.EditedGoal.endDate = (this.EndDate = paramDate);
    }

    public void SelectProjectSimulation(int paramPosition)
    {
        // Positions outside the simulation array are ignored, so gProjSimul keeps its previous
        // value. LastSimulationResult must already hold a simulation result, because its array
        // length is read.
        if (paramPosition < 0)
            return;
        // Example: with three simulations, positions 0 to 2 select one, while 3 or -1 change
        // nothing.
        if (paramPosition >= this.LastSimulationResult.projectSimulationData.Length)
            return;
        this.gProjSimul = this.LastSimulationResult.projectSimulationData[paramPosition];
    }

    public void Confirm()
    {
        // Without a simulation, Confirm saves the goal directly, and the callback is not called.
        if (!didSimulate)
        {
            this.PopulateNextStep();
            return;
        }
        // After a simulation, only the suggested order is passed on, and it may be null. The goal
        // is not saved here.
        callback(new OrpePickedArgs(this.BuildSuggestedOrpe()));
    }

    /// <summary>
    /// No navigation event is logged for this screen.
    /// </summary>
    protected override void CreateNavigationEvent()
    {

    }

    private void PopulateFirst(ServiceContext ctx, comcore.comcoreResultHandler<wsPFMComputeSimulationIn, wsPFMComputeSimulationOut> resultHandler)
    {
        // The simulation uses the goal's current amount and end date, so SetEndDate has to run
        // before ComputeSimulation for a changed date to count.
        smobile.comcore.wsPFMComputeSimulation(ctx, EditedGoal.goalAmount.value, EditedGoal.endDate, resultHandler);
    }

    private void HandleSavingGoal(ServiceContext ctx, comcore.comcoreResultHandler<wsPFMHandleSavingGoalIn, wsPFMHandleSavingGoalOut> resultHandler)
    {
        // An edited goal is modified, a new one created.
        smobile.comcore.wsPFMHandleSavingGoal(ctx, EditedGoal, IsEditing ? SavingGoalActionEnum.SG_ACTION_MODIFY : SavingGoalActionEnum.SG_ACTION_CREATE, resultHandler);
    }
    
}
