/*
 * Loads the customer's contact data, keeps the loaded object as the original and edits a clone
 * shown as rows: one row per phone, with the e-mail row always last. Row edits call
 * OnContactChanged, which rebuilds the clone from the row texts and recomputes the step, and
 * SetPhoneType adds an empty phone row. VerifyExecute checks the e-mail and the phone list before
 * saving with the current step; a successful CHECK save moves to VALIDATING, and any other
 * successful save closes the screen. Country phone codes load separately through
 * LoadCountryPhoneCodes.
 */
using System.Collections.Generic;
using System.Linq;
using core2;

/// <summary>
/// Screen for editing the phone numbers and the e-mail address
/// </summary>
internal partial class ContactEditScreenBase : StepControllerBase<IPhoneTypeView>, IContactScreen, IFocusable, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    #region Constants

    public const int MaxPhoneCount = 4;

    public const int MaxEmailLength = 50;

    public const int MaxContactLength = 50;

    #endregion

    #region Fields

    /// <summary>
    /// Loaded contact data, used by UpdateStep and ValidateContact as the baseline.
    /// </summary>
    private CDUContactData originalContactData;

    /// <summary>
    /// Current edits; replaced as a whole by OnContactChanged and extended by SetPhoneType.
    /// </summary>
    private CDUContactData editedContactData;

    #endregion

    #region Properties

    public List<ListItem> ContactItems { get; private set; }

    public CountryPhoneCode[] CountryPhoneCodes { get; private set; }

    #endregion

    #region Constructor

    public ContactEditScreenBase(IPhoneTypeView pView)
        : base(pView)
    { }

    #endregion

    #region Methods

    public override void Init()
    {
        base.Init();

        CreateServiceCall<wsCDUGetContactDataIn, wsCDUGetContactDataOut>()
            .SetStartAction(smobile.comcore.wsCDUGetContactData)
            .SetSuccessHandler(OnContactDataLoaded)
            .SetBusinessErrorsHandler(HandleBusinessErrors)
            .Run();
    }

    public void LoadCountryPhoneCodes()
    {
        CreateServiceCall<wsGetCountriesPhoneCodeIn, wsGetCountriesPhoneCodeOut>()
            .SetStartAction(smobile.comcore.wsGetCountriesPhoneCode)
            .SetSuccessHandler(OnPhoneCodesLoaded)
            .SetBusinessErrorsHandler(null)
            .Start(4);
    }

    /// <summary>
    /// One row a phone, then the e-mail row last; edits go to a copy kept apart from the loaded data.
    /// </summary>
    private void OnContactDataLoaded(wsCDUGetContactDataIn pIn, wsCDUGetContactDataOut pOut)
    {
        originalContactData = pOut.ContactData;
        editedContactData = originalContactData.CloneContactData();
        ContactItems = new List<ListItem>();
        foreach (CDUPhone phone in editedContactData.CDUContactListPhone)
            ContactItems.Add(new IdItem(new ID(phone.CDUContactId, 0), phone.PhoneType, phone.PhoneNumber, ContactItems.Count) { Rank = OnContactChanged });
        ContactItems.Add(new IdItem(editedContactData.CDUContactEmail.CDUContactId, null, editedContactData.CDUContactEmail.Email, ContactItems.Count) { Rank = OnContactChanged });
        SetDataLoaded();
    }

    private void OnPhoneCodesLoaded(wsGetCountriesPhoneCodeIn pIn, wsGetCountriesPhoneCodeOut pOut)
    {
        CountryPhoneCodes = pOut.CountryPhoneCodes;
        SetDataLoaded();
    }

    /// <summary>
    /// The phones as edited: each keeps its prefix and type, with the number of its row.
    /// </summary>
    private CDUPhone[] CollectPhones()
    {
        // Works on a clone so prefix and type come from the edited data, and copies the number
        // from the row at the same index.
        CDUPhone[] phones = editedContactData.CloneContactData().CDUContactListPhone;
        for (int i = 0; i < phones.Length; i++)
            phones[i].PhoneNumber = ((IdItem)ContactItems[i]).Detail;
        return phones;
    }

    /// <summary>
    /// Adds an empty phone of the chosen type before the e-mail row, unless the list is full.
    /// </summary>
    public void SetPhoneType(PhoneTypeEnum pType)
    {
        // With five phones already present the call does nothing.
        if (HasTooManyPhones())
            return;
        // Appending the phone at the end and inserting its row just before the e-mail row keeps
        // the indexes aligned: with one phone, both the new phone and its row get index 1.
        editedContactData.CDUContactListPhone = editedContactData.CDUContactListPhone.Concat(new[] { new CDUPhone { PhoneType = pType.ToString() } }).ToArray();
        ContactItems.Insert(ContactItems.Count - 1, new IdItem(null, pType.PhoneTypeLabel(), string.Empty, ContactItems.Count - 1) { Rank = OnContactChanged });
        UpdateStep();
        Controller.ReloadData(AccountOrigin.Automatic);
    }

    /// <summary>
    /// A checked change only moves on to validation; the saved one closes the screen.
    /// </summary>
    private void OnContactSaved(wsCDUSaveContactDataIn pIn, wsCDUSaveContactDataOut pOut)
    {
        if (ShowFirstError(pOut.errors))
            return;
        if (Step == CDUTypeOperationEnum.CHECK)
        {
            SetStep(CDUTypeOperationEnum.VALIDATING);
            return;
        }
        ClosePage();
    }

    private void OnContactChanged(string pValue)
    {
        editedContactData = new CDUContactData
        {
            CDUContactListPhone = CollectPhones(),
            CDUContactEmail = CollectEmail()
        };
        UpdateStep();
    }

    private void UpdateStep()
    {
        // Starts at NONE, goes to CHECK when the edits differ from the original, and goes back to
        // NONE if any phone number is empty, so a freshly added blank phone keeps NONE.
        Step = CDUTypeOperationEnum.NONE;

        if (!CduExtensions.IsSameContactData(editedContactData, originalContactData))
            Step = CDUTypeOperationEnum.CHECK;

        CDUPhone[] phones = editedContactData.CDUContactListPhone;
        if (phones != null && phones.Length != 0 && phones.Any(phone => string.IsNullOrEmpty(phone.PhoneNumber)))
            Step = CDUTypeOperationEnum.NONE;

        // Lets the controller re-run its verify handling with the new step.
        Controller.HandleVerifyExecute();
    }

    private bool HasTooManyPhones()
    {
        return editedContactData.CDUContactListPhone.Length >= 5;
    }

    private bool ValidateContact(CDUEmail pEmail, CDUPhone[] pPhones)
    {
        // An invalid e-mail shows translated feedback and blocks the save.
        if (!Utilities2.IsValidEmail(pEmail.Email))
        {
            Controller.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(63064), Dict.Main), null, false);
            return false;
        }

        CDUPhone[] originalPhones = originalContactData.CDUContactListPhone;
        // Removing every phone is refused when the original data had at least one.
        if (originalPhones != null && originalContactData.CDUContactListPhone.Length != 0 && pPhones.Length == 0)
        {
            Controller.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(63153), Dict.Main), null, false);
            return false;
        }

        return true;
    }

    public override void VerifyExecute()
    {
        if (ValidateContact(editedContactData.CDUContactEmail, editedContactData.CDUContactListPhone))
        {
            // The save runs only after validation passes and sends the current step.
            CreateServiceCall<wsCDUSaveContactDataIn, wsCDUSaveContactDataOut>()
                .SetStartAction((context, handler) => smobile.comcore.wsCDUSaveContactData(context, Step, editedContactData, handler))
                .SetSuccessHandler(OnContactSaved)
                .SetBusinessErrorsHandler(OnSaveFailed)
                .Start((int)Step);
        }
    }

    private CDUEmail CollectEmail()
    {
        // Reads the last row, which is always the e-mail row because new phones are inserted
        // before it.
        IdItem item = ContactItems[ContactItems.Count - 1] as IdItem;
        return new CDUEmail
        {
            CDUContactId = item.Identifier,
            Email = item.Detail
        };
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCDUGlobalInfo, base.Navigation.Source, null);
    }

    private void OnSaveFailed(wsBusinessError[] pErrors)
    {
        // Save errors go to the same base handler that is used for the initial load.
        base.HandleBusinessErrors(pErrors);
    }

    private void ClosePage()
    {
        smobile.Navigator.Pop(CanReturn());
    }

    #endregion
}
