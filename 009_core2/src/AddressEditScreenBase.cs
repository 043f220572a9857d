/*
 * Loads the customer's address through a service call, keeps the response untouched and edits a
 * clone that is shown as five list rows. Row setters and the country, zip, city and street pickers
 * write into the clone and then call UpdateStep. UpdateStep sets the step to CHECK only when the
 * clone differs from the loaded address, is complete and the screen is initialized; otherwise it
 * sets NONE, and it changes nothing once the step is past CHECK. VerifyExecute saves with the
 * current step: a successful CHECK save moves to VALIDATING, and the next verify goes to the
 * signature. A back request queues ResumeSave in PendingAction, which OnFocus runs once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using core2;

/// <summary>
/// Base screen for editing the postal address
/// </summary>
internal abstract partial class AddressEditScreenBase : StepControllerBase<IAttachmentView>, IVerifiable, IFocusable, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    #region Constants

    public const int MaxStreetNameLength = 50;

    public const int MaxCityNameLength = 35;

    public const int MaxZipCodeLength = 7;

    public const int MaxNumberLength = 10;

    public const int MinSearchLength = 3;

    #endregion

    #region Fields

    /// <summary>
    /// Attached proof passed to the save call; CanSubmit requires it whenever documentRequired is
    /// set.
    /// </summary>
    private Document document;

    /// <summary>
    /// Date of the attached document; CanSubmit treats DateTime.MinValue as not entered.
    /// </summary>
    private DateTime documentDate;

    /// <summary>
    /// Editable clone of the loaded address; setters and pickers write here while
    /// AddressDataResponse keeps the loaded values for comparison.
    /// </summary>
    protected CDUAddressData addressData;

    /// <summary>
    /// City and street rows for the current zip code, replaced by OnCityStreetsLoaded and by the
    /// zip and city pickers, and read by HasSeveralCityMatches.
    /// </summary>
    protected CDUCityStreet[] cityStreets;

    private Dictionary<int, bool> enabledGroups;

    private Dictionary<int, bool> visibleGroups;

    /// <summary>
    /// Set by the confirmation checkbox handler and checked by CanSubmit when confirmationRequired
    /// is set.
    /// </summary>
    private bool isConfirmed;

    private bool isSecondConfirmed;

    private bool confirmationRequired;

    private bool documentRequired;

    private bool secondConfirmationRequired;

    private readonly ID localCountryId;

    /// <summary>
    /// Lower bound of the accepted document date, fixed in the constructor from the session date.
    /// </summary>
    private readonly DateTime minDocumentDate;

    private readonly DateTime maxDocumentDate;

    #endregion

    #region Properties

    /// <summary>
    /// Loaded response kept as the baseline that UpdateStep compares the clone against.
    /// </summary>
    public wsCDUGetAddressDataOut AddressDataResponse { get; private set; }

    public List<ListItem> ListItems { get; private set; }

    /// <summary>
    /// Set in the constructor and required by UpdateStep before it moves to CHECK.
    /// </summary>
    public bool IsInitialized { get; private set; }

    /// <summary>
    /// Work deferred until the screen regains focus; OnFocus runs it and then clears it.
    /// </summary>
    public Action PendingAction { get; protected set; }

    #endregion

    #region Constructor

    protected AddressEditScreenBase(IAttachmentView pView)
        : base(pView)
    {
        IsInitialized = true;
        // Built once so IsAddressComplete can compare country ids with Equals.
        localCountryId = new ID(StringTable.GetString(63520), 1907);
        // Document dates are accepted from six months before the session date up to the session
        // date, so a document dated five months earlier passes CanSubmit and one dated seven
        // months earlier fails.
        minDocumentDate = SessionState.SessionDate.AddMonths(-6);
        maxDocumentDate = SessionState.SessionDate;
    }

    #endregion

    #region Methods

    protected abstract void RedirectToSignature();

    public abstract bool NavigateTo(int pItem);

    public override void Init()
    {
        base.Init();

        // Starts the address load; on success OnAddressDataLoaded fills the clone and the rows.
        CreateServiceCall<wsCDUGetAddressDataIn, wsCDUGetAddressDataOut>()
            .SetStartAction(smobile.comcore.wsCDUGetAddressData)
            .SetSuccessHandler(OnAddressDataLoaded)
            .SetBusinessErrorsHandler(HandleBusinessErrors)
            .Run();
    }

    /// <summary>
    /// Edits go to a copy, so UpdateStep can tell them from the loaded address.
    /// </summary>
    private void OnAddressDataLoaded(wsCDUGetAddressDataIn pIn, wsCDUGetAddressDataOut pOut)
    {
        AddressDataResponse = pOut;
        // The clone must exist before RefreshItems, because BuildListItems reads addressData.
        addressData = pOut.AddressData.CloneAddressData();
        RefreshItems();
    }

    /// <summary>
    /// One row a part of the address, numbered in the order NavigateTo receives them.
    /// </summary>
    private void BuildListItems()
    {
        // City, street and number rows get SetCity, SetStreet and SetNumber through Rank; the
        // country and zip rows get none and change through RedirectToCountryList and
        // RedirectToZipCodeList.
        ListItems = new List<ListItem>
        {
            new IdItem(addressData.AddressCountryId, null, addressData.AddressCountry, 1),
            new IdItem(null, null, addressData.AddressZipCode, 2),
            new IdItem(null, null, addressData.AddressCity, 3) { Rank = SetCity },
            new IdItem(null, null, addressData.AddressStreet, 4) { Rank = SetStreet },
            new IdItem(null, null, addressData.AddressNumber, 5) { Rank = SetNumber }
        };
    }

    private void LoadCityStreets()
    {
        // Asks for the streets of the zip code currently in the clone, with null as the
        // business-error handler.
        CreateServiceCall<wsCDUGetCityStreetListIn, wsCDUGetCityStreetListOut>()
            .SetStartAction((context, handler) => smobile.comcore.wsCDUGetCityStreetList(context, addressData.AddressZipCode, handler))
            .SetSuccessHandler(OnCityStreetsLoaded)
            .SetBusinessErrorsHandler(null)
            .Start(3);
    }

    private void OnCityStreetsLoaded(wsCDUGetCityStreetListIn pIn, wsCDUGetCityStreetListOut pOut)
    {
        cityStreets = pOut.CityList;
        RefreshItems();
    }

    private void RefreshItems()
    {
        BuildListItems();
        // Rebuilds the rows from addressData before marking the data as loaded, so the view sees
        // the new values.
        SetDataLoaded();
    }

    private void OpenChangeRequestMessage()
    {
        // Goes back to the INifView screen before opening the message; the body is formatted from
        // the edited clone, not from the loaded address.
        smobile.Navigator.PopTo<INifView>();
        smobile.Navigator.OpenNewMessage(
            TranslationExtensions.Translate(StringTable.GetString(63991), Dict.Main),
            TranslationExtensions.TranslateFormat(StringTable.GetString(63962), new string[] { StringTable.GetString(63035), CduExtensions.FormatAddress(addressData) }),
            string.Empty,
            CanReturn());
    }

    private void SetNumber(string pNumber)
    {
        addressData.AddressNumber = pNumber;
        // Each field setter writes one field of the clone and then re-evaluates the step.
        UpdateStep();
    }

    private void SetStreet(string pStreet)
    {
        addressData.AddressStreet = pStreet;
        UpdateStep();
    }

    private void SetCity(string pCity)
    {
        addressData.AddressCity = pCity;
        UpdateStep();
    }

    protected bool RedirectToCountryList(CduElementCountryListPickedArgs pArgs)
    {
        addressData.AddressCountryId = pArgs.element.key;
        addressData.AddressCountry = pArgs.element.value;
        UpdateStep();
        // Rebuilds the rows and reloads the controller so the picked value shows.
        ReloadItems();
        return true;
    }

    /// <summary>
    /// The zip code brings its streets; its city is taken at once unless several cities share it.
    /// </summary>
    protected bool RedirectToZipCodeList(CDUZipCodePickedArgs pArgs)
    {
        cityStreets = pArgs.cityList;
        addressData.AddressZipCode = pArgs.selectedCity.ZipCode;
        addressData.AddressCity = pArgs.selectedCity.City;
        // If more than one city/street row carries this zip and this city, the city is cleared so
        // it has to be picked from the city list.
        if (HasSeveralCityMatches())
            addressData.AddressCity = null;
        UpdateStep();
        ReloadItems();
        return true;
    }

    protected bool RedirectToCityList(CDUCityStreetPickedArgs pArgs)
    {
        cityStreets = pArgs.cityList;
        SetCity(pArgs.selectedElement);
        ReloadItems();
        return true;
    }

    protected bool RedirectToStreetList(CDUCityStreetPickedArgs pArgs)
    {
        SetStreet(pArgs.selectedElement);
        ReloadItems();
        return true;
    }

    private bool HasSeveralCityMatches()
    {
        // Needs cityStreets to be set, which RedirectToZipCodeList does just before calling it; a
        // count above one means several matches.
        return cityStreets.ToList()
            .Where(street => street.ZipCode == addressData.AddressZipCode && street.City == addressData.AddressCity)
            .Count() > 1;
    }

    private void OnConfirmationChanged(bool pChecked)
    {
        isConfirmed = pChecked;
        // Makes the controller re-run its verify handling with the new checkbox state.
        Controller.HandleVerifyExecute();
    }

    private void OnSecondConfirmationChanged(bool pChecked)
    {
        isSecondConfirmed = pChecked;
        Controller.HandleVerifyExecute();
    }

    private void UpdateStep()
    {
        // Once the step is past CHECK, for example VALIDATING, further edits no longer move it
        // back.
        if (Step > CDUTypeOperationEnum.CHECK)
            return;

        // Changing only the number on a complete address gives CHECK; putting the old number back
        // makes the clone equal the response again and gives NONE.
        if (!CduExtensions.IsSameAddressData(AddressDataResponse.AddressData, addressData) && IsAddressComplete() && IsInitialized)
        {
            SetStep(CDUTypeOperationEnum.CHECK);
            return;
        }

        SetStep(CDUTypeOperationEnum.NONE);
    }

    private void ReloadItems()
    {
        BuildListItems();
        Controller.ReloadData(AccountOrigin.Automatic);
    }

    private bool IsAddressComplete()
    {
        // For the local country only the house number is checked; for any other country city, zip
        // code and street must all be non-empty.
        if (addressData.AddressCountryId.Equals(localCountryId))
            return !string.IsNullOrEmpty(addressData.AddressNumber);

        return !string.IsNullOrEmpty(addressData.AddressCity)
            && !string.IsNullOrEmpty(addressData.AddressZipCode)
            && !string.IsNullOrEmpty(addressData.AddressStreet);
    }

    public override void VerifyExecute()
    {
        // After a successful CHECK save the step is VALIDATING, so a second verify goes to the
        // signature instead of saving again.
        if (Step == CDUTypeOperationEnum.VALIDATING)
        {
            RedirectToSignature();
            return;
        }

        SaveAddress();
    }

    public bool CanSubmit()
    {
        if (confirmationRequired && !isConfirmed)
            return false;

        if (secondConfirmationRequired && !isSecondConfirmed)
            return false;

        if (documentRequired && document == null)
            return false;

        // The document date must be set and lie between minDocumentDate and maxDocumentDate, both
        // bounds included.
        if (documentRequired && (documentDate == DateTime.MinValue || documentDate < minDocumentDate || documentDate > maxDocumentDate))
            return false;

        return true;
    }

    private void ResumeSave()
    {
        // Resumes only while validation is in progress; in any other step nothing is sent.
        if (Step != CDUTypeOperationEnum.VALIDATING)
            return;

        SaveAddress();
        PendingAction = null;
    }

    private void SaveAddress()
    {
        // Sends the current step together with the clone, an empty impacted-account array and the
        // document; Start gets the step as an int.
        CreateServiceCall<wsCDUSaveAddressDataIn, wsCDUSaveAddressDataOut>()
            .SetStartAction((context, handler) => smobile.comcore.wsCDUSaveAddressData(context, Step, addressData, new CDUImpactedAccount[0], document, documentDate, handler))
            .SetSuccessHandler(OnAddressSaved)
            .SetBusinessErrorsHandler(OnSaveFailed)
            .Start((int)Step);
    }

    /// <summary>
    /// A checked address only moves on to validation; the saved one closes the screen.
    /// </summary>
    private void OnAddressSaved(wsCDUSaveAddressDataIn pIn, wsCDUSaveAddressDataOut pOut)
    {
        // When ShowFirstError returns true the step stays as it is and the screen stays open.
        if (ShowFirstError(pOut.errors))
            return;
        if (Step == CDUTypeOperationEnum.CHECK)
        {
            SetStep(CDUTypeOperationEnum.VALIDATING);
            return;
        }
        ClosePage();
    }

    private void OnSaveFailed(wsBusinessError[] pErrors)
    {
        string message = null;
        // Only the first error's client message is used; a missing or empty one falls back to a
        // translated generic text.
        if (pErrors != null && pErrors.Length != 0)
        {
            wsBusinessError error = pErrors[0];
            message = error?.clientMsg;
        }

        if (string.IsNullOrEmpty(message))
            message = TranslationExtensions.Translate(StringTable.GetString(62979), Dict.Main);

        Controller.ShowFeedback(false, message, () => { }, true);
    }

    public override void CatchEvent(Event pE)
    {
        base.CatchEvent(pE);

        // A back request queues ResumeSave so the save continues when the screen gets focus again.
        if (pE is BackRequestedEvent)
            PendingAction = ResumeSave;
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCDUAddress, base.Navigation.Source, null);
    }

    public override void OnFocus()
    {
        base.OnFocus();
        // Cleared after it runs so the action runs at most once per focus.
        PendingAction?.Invoke();
        PendingAction = null;
    }

    private void ClosePage()
    {
        smobile.Navigator.Pop(CanReturn());
    }

    #endregion
}
