/*
 * Runs the PFM opt-in presentation: a carousel of three translated messages advanced by delayed
 * callbacks, followed by an opt-in request that opens the dashboard. The constructor reads the
 * current opt-in state and builds Items, leaving CurrentIndex at -1 before any message is shown.
 * ScheduleNextMessage and ShowConditionsAfterDelay queue PFM_NextMessage and
 * PFM_NextMessage_Conditions after a 4000 delay. MarkAllShown jumps to the end and stops further
 * advancing. RequestOptIn calls the service only when the user is not already opted in, and both
 * paths end in PFM_Convention_Accepted.
 */
using core2;
using System;
using System.Text;

partial class OptInPresenter : ScreenBase3<IMessageCarouselView>, IOptInPresenter, IScreen, IRotatorSectionProvider, core2.IWeakAuthentificationC
{
    public const int ServiceRequestCode = 1;

    public RotatorItem[] Items { get; private set; }
    public bool IsOptIn { get; private set; }
    public int CurrentIndex { get; private set; }

    public OptInPresenter(IViewPresenter controller) : base(controller)
    {
        IsOptIn = core2.smobile.eventRouter.GetConventionInfo().pfmConventionInformation.isOptIn;
        CurrentIndex = -1;
        Init_BuilderMessage();
    }

    public bool HasSeenIntro
    {
        get { return Utilities2.ToAbsoluteUri(TranslationExtensions.Translate(StringTable.GetString(59767), core2.Dict.Main)) != null; }
    }

    public override void Init()
    {
        base.Init();

        core2.smobile.comcore.cache.MiaPubShown();
    }

    void Init_BuilderMessage()
    {
        // The first message cannot be dismissed and the other two can. IsAtLastMessage and
        // MarkAllShown depend on this array's length of three.
        Items = new RotatorItem[]{new RotatorTextItem(){Text = TranslationExtensions.Translate(StringTable.GetString(59723), core2.Dict.Main),
                IsDismissible = false},
        new RotatorTextItem(){Text = TranslationExtensions.Translate(StringTable.GetString(59735), core2.Dict.Main),
                IsDismissible = true}                    ,
                new RotatorTextItem(){Text = TranslationExtensions.Translate(StringTable.GetString(59811), core2.Dict.Main),
                IsDismissible = true}   };
    }

    internal void ShowConditionsAfterDelay()
    {
        core2.smobile.ApiUrls.DelayedExecution(4000d, new Action(PFM_NextMessage_Conditions));
    }

    /// <summary>
    /// The next message follows after the same delay, while messages are left to show.
    /// </summary>
    internal void ScheduleNextMessage()
    {
        core2.smobile.ApiUrls.DelayedExecution(4000d, new Action(PFM_NextMessage));
    }

    bool AllMessageShown = false;
    public bool IsAtLastMessage()
    {
        // With three items this is true at index 2. That index is reached from -1 after three
        // PFM_NextMessage calls, or at once by MarkAllShown.
        return CurrentIndex == Items.Length - 1;
    }

    internal bool ShouldShowIntro()
    {
        return DownloadPDFFromWeb(TranslationExtensions.Translate(StringTable.GetString(59823), core2.Dict.Main), View);
    }

    internal void MarkAllShown()
    {
        // The flag and index change before the view check, so the state moves to the end even when
        // no view is attached.
        AllMessageShown = true;
        CurrentIndex = Items.Length - 1;

        if (View == null)
            return;

        View.ShowAllMessages();
    }

    internal void Close()
    {
        core2.smobile.Navigator.Pop(false);
    }

    //action
    internal void RequestOptIn()
    {
        // A user who is already opted in skips the service call. Otherwise the status is set to
        // true through wsPFMSetOptInStatus, and the same acceptance runs on success.
        if (IsOptIn)
            PFM_Convention_Accepted();
        else
            CreateServiceCall<core2.wsPFMSetOptInStatusIn, core2.wsPFMSetOptInStatusOut>().
            SetStartAction((p, q) => core2.smobile.comcore.wsPFMSetOptInStatus(p, true, q)).
            SetSuccessHandler(PFM_SetOptIn).
            SetBusinessErrorsHandler(null).
            Start(ServiceRequestCode);
    }
    void PFM_SetOptIn(core2.wsPFMSetOptInStatusIn request,
                      core2.wsPFMSetOptInStatusOut reponse)
    {
        PFM_Convention_Accepted();
    }

    /// <summary>
    /// The session now counts as opted in, and the budget dashboard opens.
    /// </summary>
    void PFM_Convention_Accepted()
    {
        core2.smobile.eventRouter.GetConventionInfo().pfmConventionInformation.isOptIn = true;
        core2.smobile.Navigator.OpenPFMDashboard(Navigation.Source);
    }

    protected override void CreateNavigationEvent()
    {
        core2.smobile.NavigationDispatcher.LogNavigationBySource(core2.NavigationEvent.invokePFMPresentation, Navigation.Source, null);
    }

    public String GetRotatorSection()
    {
        return StringTable.GetString(59779);
    }

    internal void PFM_NextMessage()
    {
        // Once MarkAllShown has run, any delayed calls still pending do nothing, and CurrentIndex
        // stays at the last item.
        if (AllMessageShown)
            return;

        CurrentIndex++;
        if (View != null)
            View.ShowNextMessage();
    }

    void PFM_NextMessage_Conditions()
    {
        if (View == null)
            return;

        View.ShowConditions();
    }
}
