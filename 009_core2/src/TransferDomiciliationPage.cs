/*
 * Collects a source account, a target account and creditors for a bank-mobility transfer. All data
 * arrives through the constructor, so Init marks the screen loaded with no service call. The
 * setters let the view swap values. Submit logs the action with the lowercased document type and
 * passes the current three values to the caller's callback. Cancel stops the navigation chain.
 */
using System;
using core2;
using static core2.Dict;

internal class TransferDomiciliationPage : ScreenBase3<ITransferDomiciliationView>, ITransferDomiciliationScreen, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC, IBlockRestrictedUsers
{
    private Account sourceAccount;
    private Account targetAccount;
    private CreditorInfo[] creditors;
    /// <summary>
    /// May be null, in which case Submit only logs. Its bool result is ignored.
    /// </summary>
    private readonly Func<TransferDomiciliationArgs, bool> onSubmit;
    private LinkedBankingMobilityDocumentEnum mobilityDocumentType;
    public Account SourceAccount
    {
        get
        {
            return sourceAccount;
        }
        private set
        {
            sourceAccount = value;
        }
    }
    public Account TargetAccount
    {
        get
        {
            return targetAccount;
        }
        private set
        {
            targetAccount = value;
        }
    }
    public CreditorInfo[] Creditors
    {
        get
        {
            return creditors;
        }
        private set
        {
            creditors = value;
        }
    }
    public LinkedBankingMobilityDocumentEnum MobilityDocumentType
    {
        get
        {
            return mobilityDocumentType;
        }
        private set
        {
            mobilityDocumentType = value;
        }
    }
    public TransferDomiciliationPage(Func<TransferDomiciliationArgs, bool> onSubmitHandler, Account source, Account target, CreditorInfo[] creditorList, LinkedBankingMobilityDocumentEnum documentType, InvokationSource invokationSource, IViewPresenter presenter) : base(presenter)
    {
        onSubmit = onSubmitHandler;
        SourceAccount = source;
        // The default alias applies only to the constructor's source account; SetSourceAccount
        // does not re-apply it.
        SetDefaultSourceAlias();
        TargetAccount = target;
        Creditors = creditorList;
        MobilityDocumentType = documentType;
        // The source is set here so that CreateNavigationEvent logs it later.
        Navigation.SetSource(invokationSource);
    }
    public override void Init()
    {
        base.Init();
        SetDataLoaded();
    }
    public void SetDefaultSourceAlias()
    {
        // A null source is skipped, and an alias of "  " counts as blank. The alias is written
        // onto the Account object itself, so every holder of that object sees it.
        if (SourceAccount != null && string.IsNullOrWhiteSpace(SourceAccount.accountAlias))
        {
            SourceAccount.accountAlias = TranslationExtensions.Translate(StringTable.GetString(82885), Main);
        }
    }
    public void SetSourceAccount(Account account)
    {
        SourceAccount = account;
    }
    public void SetTargetAccount(Account account)
    {
        TargetAccount = account;
    }
    public void SetCreditors(CreditorInfo[] creditorList)
    {
        Creditors = creditorList;
    }
    public void Submit()
    {
        // The document type's enum name is logged in lowercase.
        smobile.NavigationDispatcher.LogAction(ActionEvent.ActionExecuteBMRequest, MobilityDocumentType.ToString().ToLower());
        Func<TransferDomiciliationArgs, bool> handler = onSubmit;
        // The arguments are built from the current values, including any replaced through the
        // setters.
        handler?.Invoke(new TransferDomiciliationArgs(SourceAccount, TargetAccount, Creditors));
    }
    protected override void CreateNavigationEvent()
    {
        smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.InvokeBMOverview, Navigation.Source, null);
    }
    public void Cancel()
    {
        // Ends the whole chain rather than popping one screen, passing CanReturn through.
        smobile.Navigator.StopChain(CanReturn(), null);
    }
}
