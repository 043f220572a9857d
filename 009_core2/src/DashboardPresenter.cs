/*
 * Drives the PFM dashboard: it loads the dashboard, then the debit and saving-goal accounts, and
 * lets the view open saving-goal screens from them. Init's dashboard call feeds OnDashboardLoaded,
 * which fetches the accounts only while either account array is still null. Both paths end in
 * SetDataLoaded and DoReload, which opens the saving-goal flow when the screen was reached from
 * the convention presentation with opt-in set. CatchEvent queues PFM_Refresh in pendingRefresh for
 * a fixed set of event types, and BindData clears it. FillAccount fetches current charges,
 * combines them with the stored Dashboard's period end date to update the period info, and then
 * advances Stage.
 */
using System;
using core2;

partial class DashboardPresenter : DataScreenBase<ISavingGoalView, core2.wsPFMGetDashboardIn, core2.wsPFMGetDashboardOut>, IDashboardPresenter, IScreen, IRotatorSectionProvider, core2.IRemoteWithSessionC, core2.IDataBound, core2.IInternetServiceBound, core2.IWeakAuthentificationC
{
    public DashboardPresenter(IViewPresenter controller) : base(controller)
    {
        // Stage starts at -1 so the first ShowNext moves it to 0; Reset puts it back here.
        Stage = -1;
    }

    // Expose repository content

    public core2.wsPFMGetDashboardOut Dashboard { get; private set; }
    public core2.Account[] DebitAccounts { get; private set; }
    public core2.Account[] SavingGoalAccounts { get; private set; }
    public int Stage { get; private set; }
    public RotatorItem[] RotatorItems { get; private set; }

    public const int ServiceRequestCode = 1;
    public const int SavingGoalsRequestCode = 2;

    public static int DefaultTabIndex = 2;

    public int requestVersion;

    bool Reload_Done;
    Action pendingRefresh;
    core2.ID unselectedAccountId;

    public override void Init()
    {
        base.Init();

        CreateServiceCall<wsPFMGetDashboardIn, wsPFMGetDashboardOut>().
            SetStartAction(core2.smobile.comcore.wsPFMGetDashboard).
            SetSuccessHandler(new
            Action<wsPFMGetDashboardIn, wsPFMGetDashboardOut>(OnDashboardLoaded)).
            SetBusinessErrorsHandler(new Action<core2.wsBusinessError[]>(ShowErrorMessages)).
            Run();
    }

    //the bind, will set the data in the repository
    public void OnDashboardLoaded(wsPFMGetDashboardIn request, wsPFMGetDashboardOut reponse)
    {
        Dashboard = reponse;

        // Accounts are fetched once. After both arrays are set, later dashboard loads skip the
        // second call and finish at once.
        if (DebitAccounts == null || SavingGoalAccounts == null)
        {
            LoadAccounts();
        }
        else
        {
            SetDataLoaded();
            DoReload();
        }

    }

    void LoadAccounts()
    {
        CreateServiceCall<wsPFMGetDebitAndSavingGoalAccountsIn, wsPFMGetDebitAndSavingGoalAccountsOut>().
            SetStartAction(core2.smobile.comcore.wsPFMGetDebitAndSavingGoalAccounts).
            SetSuccessHandler(new
            Action<wsPFMGetDebitAndSavingGoalAccountsIn, wsPFMGetDebitAndSavingGoalAccountsOut>(OnAccountsLoaded)).
            SetBusinessErrorsHandler(new Action<core2.wsBusinessError[]>(ShowErrorMessages)).
            Start(SavingGoalsRequestCode);
    }

    void OnAccountsLoaded(wsPFMGetDebitAndSavingGoalAccountsIn request, wsPFMGetDebitAndSavingGoalAccountsOut response)
    {
        DebitAccounts = response.debitAccounts;
        SavingGoalAccounts = response.savingGoalAccounts;
        // On the first pass, data is marked loaded only after this second call succeeds, with
        // Dashboard already set by the first.
        SetDataLoaded();
        DoReload();
    }

    public DateTime PeriodEndDate { get; private set; }
    public string CurrentChargesInfo { get; private set; }

    void UpdateCurrentPeriodInfo(DateTime periodEndDate, string currentChargesInfo)
    {
        PeriodEndDate = periodEndDate;
        CurrentChargesInfo = currentChargesInfo;
        VC.UpdatePFMInformation();
    }

    /// <summary>
    /// Moves to the next stage and shows its message.
    /// </summary>
    void ShowNext()
    {
        Stage++;
        VC.ShowNextMessage();
    }

    internal void DoReload()
    {
        // Both conditions must hold: the navigation target is the convention presentation, and the
        // convention info reports opt-in. Otherwise the reload does nothing.
        if (base.Navigation.Target == RedirectionTarget.conventionPresentation && core2.smobile.eventRouter.GetConventionInfo().pfmConventionInformation.isOptIn)
        {
            ShowSavingAccountsOrGoal();
        }
    }

    public void Reset()
    {
        Stage = -1;
        Reload_Done = true;
    }

    internal void PFM_Refresh()
    {
        // This is the same dashboard call as Init, but its response goes to RePopulate and it
        // starts with request code 1003 instead of either declared constant.
        CreateServiceCall<wsPFMGetDashboardIn, wsPFMGetDashboardOut>().
            SetStartAction(core2.smobile.comcore.wsPFMGetDashboard).
            SetSuccessHandler(new
            Action<wsPFMGetDashboardIn, wsPFMGetDashboardOut>(RePopulate)).
            SetBusinessErrorsHandler(new Action<core2.wsBusinessError[]>(ShowErrorMessages)).
            Start(1003);
    }

    /// <summary>
    /// A fresh bind clears any refresh queued by CatchEvent, since the new response already
    /// replaces Dashboard.
    /// </summary>
    public override bool BindData(wsPFMGetDashboardIn pRequest, wsPFMGetDashboardOut pResponse)
    {
        pendingRefresh = null;
        Dashboard = pResponse;
        return true;
    }

    void FillAccount()
    {
        CreateServiceCall<wsPFMGetCurrentChargesInfoIn, wsPFMGetCurrentChargesInfoOut>().
            SetStartAction(core2.smobile.comcore.wsPFMGetCurrentChargesInfo).
            SetSuccessHandler(new
            Action<wsPFMGetCurrentChargesInfoIn, wsPFMGetCurrentChargesInfoOut>(FillWithWSResponse)).
            SetBusinessErrorsHandler(new Action<core2.wsBusinessError[]>(ShowErrorMessages)).
            Start(ServiceRequestCode);
    }

    void FillWithWSResponse(wsPFMGetCurrentChargesInfoIn request, wsPFMGetCurrentChargesInfoOut response)
    {
        // Relies on Dashboard having been set by an earlier dashboard load; if it is still null
        // this throws.
        UpdateCurrentPeriodInfo(Dashboard.liquidityInfo.periodEndDate, response.CurrentChargesInfo);

        ShowNext();
    }

    void ShowErrorMessages(core2.wsBusinessError[] pExceptionMessage)
    {
        // Only the client message of the first error is used. For example, a null array, an empty
        // array, a null first entry or an empty clientMsg all fall back to the translated generic
        // message.
        String message = null;
        if (pExceptionMessage != null && pExceptionMessage.Length != 0)
        {
            core2.wsBusinessError exception = pExceptionMessage[0];
            message = exception != null ? exception.clientMsg : null;
        }

        if (String.IsNullOrEmpty(message))
            message = TranslationExtensions.Translate(StringTable.GetString(59696), core2.Dict.Main);

        VC.ShowFeedback(false, message, () => { }, true);
    }

    public override void CatchEvent(core2.Event pE)
    {
        base.CatchEvent(pE);

        // Any of these event types queues a dashboard refresh. The last queued action wins, and a
        // later BindData discards it.
        if (pE is DateEvent || pE is DateSelectedEvent || pE is IdSubEvent || pE is SelectedEvent ||
            pE is DismissedEvent || pE is SavingGoalItem || pE is NoticeEvent || pE is SavingGoalSelectedEvent ||
            pE is IdSelectedEvent || pE is CloseRequestedEvent)
            pendingRefresh = new Action(PFM_Refresh);

        // Only deselection is remembered here. A selected IdSelectedEvent still queues a refresh
        // above but leaves unselectedAccountId untouched.
        if ((pE is IdSelectedEvent) && !((IdSelectedEvent)pE).IsSelected)
            unselectedAccountId = ((IdSelectedEvent)pE).Id;
    }

    public void ShowSavingAccountsOrGoal()
    {
        // There are three outcomes. No saving-goal accounts shows a translated feedback message,
        // exactly one opens goal creation for it directly, and two or more are listed for the user
        // to choose.
        if (SavingGoalAccounts == null || SavingGoalAccounts.Length == 0)
        {
            VC.ShowFeedback(false, TranslationExtensions.Translate(StringTable.GetString(59654), core2.Dict.Main), null, false);
            return;
        }

        if (SavingGoalAccounts.Length == 1)
            OpenSavingGoalCreation(SavingGoalAccounts[0]);
        else
            VC.ShowSavingAccounts(SavingGoalAccounts);
    }
    public void OpenSavingGoals()
    {
        // The accounts come from the dashboard response rather than SavingGoalAccounts, so
        // Dashboard must be loaded. Only null stops here: an empty array still goes to the list
        // view, and a single account skips the list and goes to OpenPFMGoalsAlimentation.
        core2.Account[] accounts = Dashboard.savingGoalAccounts;
        if (accounts == null)
            return;

        if (accounts.Length == 1)
            core2.smobile.Navigator.OpenPFMGoalsAlimentation(accounts[0]);
        else
            VC.ShowSavingAccountsForSave(accounts);
    }
    public void OpenSavingGoalCreation(core2.Account account)
    {
        if (account == null)
            return;

        // The loaded DebitAccounts are passed along with the chosen account; they stay null until
        // the accounts call succeeds.
        VC.OpenSavingGoalCreation(account, DebitAccounts);

    }
    public void BeginNavigation(core2.ID pAccountID)
    {
        // Both account arrays set by OnAccountsLoaded travel with the chosen id to the goal
        // details screen.
        core2.smobile.Navigator.OpenPFMGoalDetails(pAccountID, DebitAccounts, SavingGoalAccounts);
    }

    public String GetRotatorSection()
    {
        return StringTable.GetString(59751);
    }
    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePFMDashboard, base.Navigation.Source, null);
    }
}

/// <summary>
/// Base for the items the rotator shows. Every item reports the same fixed DisplayDuration of 3000,
/// whatever its subclass.
/// </summary>
abstract class RotatorItem
{
    public bool IsDismissible;
    public int DisplayDuration { get { return 3000; } }
}

class RotatorTextItem : RotatorItem
{
    public string Text;
}

class RotatorSeparatorItem : RotatorItem
{
}

class RotatorLinkItem : RotatorItem
{
    public string Label;
}
