/*
 * Contains two presenters. CreditCardLimitPage starts with the card's current limit selected, and
 * when Done is called it reports the card, the submit flag and the final-pick flag to a callback.
 * SetValue overwrites the final-pick flag with the given acceptance value. CoBorrowerPage edits a
 * deep copy of a co-borrower through a list of items whose change handlers write straight into
 * that copy, and AddCoBorrower publishes the copy in a CoBorrowerSelectedEvent.
 */
using System;
using System.Collections.Generic;
using core2;

internal class CreditCardLimitPage : LimitPageBase<CreditCardLimitView>, IDppAcceptance, IRevolvingWarning, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC
{
    private readonly Action<CreditCardInformation, bool, bool> validationSetAction;

    public CreditCardLimitPage(Action<CreditCardInformation, bool, bool> pValidationSettedAction, CreditCardInformation pCreditCardInfo, IViewPresenter pParent) : base(pCreditCardInfo, pParent)
    {
        validationSetAction = pValidationSettedAction;
        SubmitsToService = true;
        // Wrapping currentLimit in a new Amount starts the selection at the card's current limit,
        // and both flags start true.
        SelectedLimit = new Amount(pCreditCardInfo.currentLimit);
        IsFinalPick = true;
    }

    public override bool Done()
    {
        // A null callback is skipped, and Done returns true either way.
        if (validationSetAction != null)
        {
            validationSetAction(CardInformation, SubmitsToService, IsFinalPick);
        }
        return true;
    }

    public void OpenWebPage()
    {
        string uRL = TranslationExtensions.Translate(StringTable.GetString(33523), Dict.Main);
        // The web page address comes from a translated string-table entry and is opened in the
        // view.
        InvokeWebPage(uRL, View);
    }

    protected override void CreateNavigationEvent()
    {
    }

    public void SetValue(bool dppAccepted)
    {
        IsFinalPick = dppAccepted;
    }
}
internal partial class CoBorrowerPage : ScreenBase3<IDataListView>, ICoBorrowerContract, IScreen, IWeakAuthentificationC, IRemoteWithSessionC, IDataBound, IInternetServiceBound
{
    private CoBorrower coBorrower;
    private List<ListItem> items;
    public List<ListItem> Items
    {
        get
        {
            return items;
        }
        private set
        {
            items = value;
        }
    }

    public string CoBorrowerTitle => TranslationExtensions.Translate(StringTable.GetString(33479), Dict.Main);

    public string CoBorrowerDescription => TranslationExtensions.Translate(StringTable.GetString(33488), Dict.Main);

    public CoBorrowerPage(IViewPresenter pParent, CoBorrower pCoBorrower) : base(pParent)
    {
        // Edits from the items are written to this copy, and the copy is what AddCoBorrower
        // dispatches.
        coBorrower = Utilities2.DeepCopy<CoBorrower>(pCoBorrower);
        BuildItems();
    }

    private void BuildItems()
    {
        List<ListItem> list = new List<ListItem>();
        list.Add(new EmptyItem());
        // The toggle starts from hasCoBorrower, and the name, first-name and date items take that
        // same flag as their last constructor argument.
        list.Add(new ToggleItemPlain(TranslationExtensions.Translate(StringTable.GetString(33570), Dict.Main), string.Empty, coBorrower.hasCoBorrower, SetHasCoBorrower, true));
        list.Add(new EmptyItem());
        list.Add(new ImageActionItemBasic(TranslationExtensions.Translate(StringTable.GetString(33590), Dict.Main), coBorrower.coBorrowerName, SImages.Undefined, -1, coBorrower.hasCoBorrower)
        {
            TextChanged = SetCoBorrowerName
        });
        list.Add(new ImageActionItemBasic(TranslationExtensions.Translate(StringTable.GetString(33546), Dict.Main), coBorrower.coBorrowerFirstName, SImages.Undefined, -1, coBorrower.hasCoBorrower)
        {
            TextChanged = SetCoBorrowerFirstName
        });
        string text = TranslationExtensions.Translate(StringTable.GetString(33566), Dict.Main);
        // A missing birth date is shown as DateTime.MinValue. EndDate is set a hundred years
        // before the session date, and CreatedDate is set to the session date itself.
        DateTime? dateTime = coBorrower.coBorrowerBirthDate;
        list.Add(new DateItemDefault(text, (!dateTime.HasValue) ? DateTime.MinValue : dateTime.GetValueOrDefault(), coBorrower.hasCoBorrower)
        {
            DateChanged = SetCoBorrowerBirthDate,
            EndDate = SessionState.SessionDate.AddYears(-100),
            CreatedDate = SessionState.SessionDate
        });
        Items = list;
    }

    /// <summary>
    /// Each setter writes one field of the copy. BuildItems hooks them to the items, so the list is
    /// not rebuilt when a value changes.
    /// </summary>
    private void SetHasCoBorrower(bool pHasCoBorrower)
    {
        coBorrower.hasCoBorrower = pHasCoBorrower;
    }

    private void SetCoBorrowerName(string pName)
    {
        coBorrower.coBorrowerName = pName;
    }

    private void SetCoBorrowerFirstName(string pFirstName)
    {
        coBorrower.coBorrowerFirstName = pFirstName;
    }

    private void SetCoBorrowerBirthDate(DateTime pBirthDay)
    {
        coBorrower.coBorrowerBirthDate = pBirthDay;
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokePLCoBorrower, Navigation.Source, null);
    }

    internal void AddCoBorrower()
    {
        smobile.NavigationDispatcher.LogAction(ActionEvent.addPLCoBorrower, null);
        smobile.DispatchEvent(new CoBorrowerSelectedEvent { CoBorrower = coBorrower });
    }
}
