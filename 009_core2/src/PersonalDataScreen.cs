/*
 * Shows the customer's personal data, read-only, from a dashboard object passed to the
 * constructor, which builds the row list once. The rows show the surname, name, birth date and
 * nationalities, followed by an action that opens a new message after returning to the INifView
 * screen.
 */
using System.Collections.Generic;
using core2;

/// <summary>
/// Screen showing the personal data of the customer
/// </summary>
internal class PersonalDataScreen : ScreenBase3<PersonalDataViewContext>, IPersonalDataScreen, IScreen, IWeakAuthentificationC
{
    #region Properties

    public CDUPersonalDataDashBoard DashBoard { get; private set; }

    public List<ListItem> PersonalDataItems { get; private set; }

    #endregion

    #region Constructor

    public PersonalDataScreen(PersonalDataViewContext pView, CDUPersonalDataDashBoard pDashBoard)
        : base(pView)
    {
        // DashBoard must be assigned before BuildItems runs, because every row reads from it.
        DashBoard = pDashBoard;
        BuildItems();
    }

    #endregion

    #region Methods

    private void BuildItems()
    {
        // Fixed order: blank, five data rows, blank, keyed item, message action, blank; the birth
        // date is shown relative to the server's current time, and an empty second nationality
        // shows a translated placeholder.
        PersonalDataItems = new List<ListItem>
        {
            new EmptyItem(),
            new ImageActionItem2(TranslationExtensions.Translate(StringTable.GetString(63133), Dict.Main), DashBoard.CDUPersonalDataSurname, SImages.Undefined, -1, false),
            new ImageActionItem2(TranslationExtensions.Translate(StringTable.GetString(63220), Dict.Main), DashBoard.CDUPersonalDataName, SImages.Undefined, -1, false),
            new ImageActionItem2(TranslationExtensions.Translate(StringTable.GetString(63181), Dict.Main), DateTimeExtensions.ToRelativeDateString(DashBoard.CDUPersonalDataBirthDate, RelativeDate.ServerNow), SImages.Undefined, -1, false),
            new ImageActionItem2(TranslationExtensions.Translate(StringTable.GetString(63268), Dict.Main), DashBoard.CDUPersonalDataNationality1, SImages.Undefined, -1, false),
            new ImageActionItem2(TranslationExtensions.Translate(StringTable.GetString(63232), Dict.Main),
                string.IsNullOrEmpty(DashBoard.CDUPersonalDataNationality2) ? TranslationExtensions.Translate(StringTable.GetString(63260), Dict.Main) : DashBoard.CDUPersonalDataNationality2,
                SImages.Undefined, -1, false),
            new EmptyItem(),
            new KeyedItem(TranslationExtensions.Translate(StringTable.GetString(63356), Dict.Main), -1, true),
            new ImageActionData(TranslationExtensions.Translate(StringTable.GetString(63317), Dict.Main), SImages.Message, OpenChangeRequestMessage, true),
            new EmptyItem()
        };
    }

    private void OpenChangeRequestMessage()
    {
        // Returns to the INifView screen first, then opens a message with only the first text
        // argument filled.
        smobile.Navigator.PopTo<INifView>();
        smobile.Navigator.OpenNewMessage(TranslationExtensions.Translate(StringTable.GetString(63414), Dict.Main), string.Empty, string.Empty, base.CanReturn());
    }

    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCDUGlobalInfo, Navigation.Source, null);
    }

    #endregion
}
