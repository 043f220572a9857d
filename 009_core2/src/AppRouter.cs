/*
 * Routes the app's screens and flows. It keeps a navigation stack of presenters above a home
 * dashboard, a chain of feedback dialogs, and contextual views pushed over a host screen, and it
 * picks the presenter and view for each feature entry point and how that presenter is invoked. Raw
 * touch events are filtered here before they reach the screens, using a 200 ms debounce and the
 * state of the rotator, the tab bar, the dialogs and any pending restore. CatchEvent gives each
 * event to the active process if there is one, and otherwise to every screen on the stack.
 * Multi-step flows are chains of small nested state classes: each holds its own pick and a link to
 * the previous state, then opens the next picker with its own callback, so the last step reads
 * every earlier pick through parent references. Init has to run first, because it sets the
 * dashboard that GetMainVC, FocusTop and IsOnMainScreen fall back on.
 */
using System;
using System.Collections.Generic;
using lu.telvevel.snetmobile;

internal sealed partial class AppRouter : NavigationControllerBase
{
    /// <summary>
    /// OpenAppStoreFor appends an application identifier to this prefix to build the market-scheme
    /// intent it tries first.
    /// </summary>
    public const string MarketUrlPrefix = "market://details?id=";
    /// <summary>
    /// Fallback prefix. When no handler accepts the market-scheme intent, OpenAppStoreFor appends
    /// the same identifier to this prefix and passes the result to OpenLink.
    /// </summary>
    public const string StoreUrlPrefix = "https://play.google.com/store/apps/details?id=";
    /// <summary>
    /// Panel behind SetSpinnerVisible and SetOverlayVisible. It must be assigned through
    /// Coordinator before either is called, because both read it directly.
    /// </summary>
    private PanelFragment coordinator;
    /// <summary>
    /// Home dashboard view, set in Init from the home presenter. GetMainVC returns it, FocusTop
    /// uses it when the stack is empty, and FeatureEventState passes it as the host screen for
    /// contextual pushes.
    /// </summary>
    private DashboardFragment mainFragment;
    /// <summary>
    /// Tab bar exposed as Session2. While it is animating, CanPopContextual and CanProcessTap both
    /// answer false, so touches are held back.
    /// </summary>
    private TabBarLayout tabBar;
    /// <summary>
    /// Holds the rotator: GetRotator returns its Navigator, or null when the host is unset.
    /// IsRotatorOpen is false in that case. TryShowMenu calls Show on this host.
    /// </summary>
    private MapOverlay activityHost;
    /// <summary>
    /// Main screen stack. It is created in the constructor with this router as owner, and Pop,
    /// PopTo, PopAll, Peek, pushes and the top-fragment queries all delegate to it.
    /// </summary>
    private INavigationStack navigationStack;
    /// <summary>
    /// Dialog chain behind PushDialog, PopoverDialog, DismissDialog, ClearDialogs and the feedback
    /// pushes. Deferred-mode invocations land here instead of on the stack.
    /// </summary>
    private IFeedbackDialogStack feedbackDialogStack;
    /// <summary>
    /// Stack of contextual views. PushContextual places a ScreenFragment over a ScreenBase, and
    /// PopContextual removes it.
    /// </summary>
    private IContextualViewStack contextualViewStack;
    /// <summary>
    /// Handles everything that leaves the screen stack, such as intents, links, files and sharing,
    /// and it also carries out many of the Redirect methods below.
    /// </summary>
    private IAppNavigator appNavigator;
    /// <summary>
    /// While this is non-null, CatchEvent hands every event to this presenter and the screens get
    /// none. Only this class can set it, through the private setter.
    /// </summary>
    private BasePresenter activeProcess;
    /// <summary>
    /// Debounce window in milliseconds. It is compared against SystemClock uptime and
    /// MotionEvent.EventTime, which count on the same clock.
    /// </summary>
    private const int TapDebounceMs = 200;
    /// <summary>
    /// Set from outside. While the rotator is open and the app is not on the main screen, a
    /// touch-up passes only when this is true, and CanProcessTap needs either this or a busy
    /// rotator.
    /// </summary>
    private bool isNavigating;
    /// <summary>
    /// Event time of the last touch-up accepted through the debounced path of ConsumeTouchUp. It
    /// stays 0 until the first such tap.
    /// </summary>
    private long lastTapTime;
    /// <summary>
    /// Event time of the last touch-down accepted by ConsumeTouchDown. ConsumeTouchUp and
    /// CanProcessTap measure the 200 ms gap from it.
    /// </summary>
    private long lastTouchDownTime;
    /// <summary>
    /// One-shot block on returning home. IsHomeReturnBlocked reports it, and TryShowMenu clears it
    /// when it refuses to show the menu.
    /// </summary>
    private bool homeReturnBlocked;
    /// <summary>
    /// Presenters waiting to be put back on screen. TryRestorePendingProcess takes them last in,
    /// first out, and ContextRecoveryHandler closes the rotator only when this stack is empty.
    /// </summary>
    private Stack<BasePresenter> pendingProcesses;
    /// <summary>
    /// While this is true, ConsumeTouchDown and ConsumeTouchUp refuse every touch.
    /// FeatureEventState and AuthState are the only writers, through the private setter.
    /// </summary>
    private bool isPendingRestore;
    public AppRouter(core2.smobile pMobile) : base(pMobile)
    {
        // Each helper is constructed here, before Init, and NavigationStack, DialogChain and
        // NavigationRouter each receive this router. The pending-process stack starts empty.
        navigationStack = new NavigationStack(this);
        feedbackDialogStack = new DialogChain(this);
        contextualViewStack = new NavigationRouter(this);
        appNavigator = new AppRedirector();
        pendingProcesses = new Stack<BasePresenter>();
    }

    /// <summary>
    /// The home screen goes in first, under every screen pushed later.
    /// </summary>
    public override void Init()
    {
        // The home presenter is built and initialised before its view is read. GetVC is called
        // only after Init so that the view exists when it is cast.
        var home = new LogoutEventController();
        home.Init();
        // The cast requires the home presenter's view to be a DashboardFragment. Any other type
        // throws here, and Init stops before anything reaches the stack.
        MainFragment = (DashboardFragment) home.GetVC();
        // InitTop is used instead of PushProcess, so no ViewTransition is chosen and the push
        // result is not checked.
        InitTopProcess(home);
    }

    /// <summary>
    /// True while the rotator menu is open over the screens.
    /// </summary>
    public bool IsRotatorOpen => null != GetRotator() && GetRotator().IsOpen;

    public PanelFragment Coordinator
    {
        get { return coordinator; }
        set { coordinator = value; }
    }

    private DashboardFragment MainFragment
    {
        get { return mainFragment; }
        set { mainFragment = value; }
    }

    /// <summary>
    /// Holds the tab bar. CanPopContextual and CanProcessTap read its IsAnimating without a null
    /// check, so it has to be set before touches are routed.
    /// </summary>
    public TabBarLayout Session2
    {
        get { return tabBar; }
        set { tabBar = value; }
    }

    public MapOverlay ActivityHost
    {
        get { return activityHost; }
        set { activityHost = value; }
    }

    /// <summary>
    /// True when there is no top fragment, when the top is the dashboard, or when the top is a
    /// contextual wrapper around the dashboard. It is always false while the rotator is open.
    /// </summary>
    public bool IsOnMainScreen
    {
        get
        {
            // An open rotator takes precedence: even with the dashboard on top, this answers false
            // while the rotator is open.
            if (this.IsRotatorOpen)
            {
                return false;
            }

            // A null top fragment counts as the main screen, since the home presenter sits beneath
            // everything that is pushed.
            if (null == this.GetTopFragment() || this.GetTopFragment() is DashboardFragment)
            {
                return true;
            }

            return this.IsDashboardInContextual;
        }
    }

    private bool IsDashboardInContextual
    {
        // GetTopFragment is called twice, once for the type test and once for the cast, and both
        // calls rely on the stack not changing in between. The home case counts only when
        // HostScreen is exactly a DashboardFragment.
        get { return this.GetTopFragment() is ScreenFragment && ((ScreenFragment) this.GetTopFragment()).HostScreen is DashboardFragment; }
    }

    public BasePresenter ActiveProcess
    {
        get { return activeProcess; }
        private set { activeProcess = value; }
    }

    public bool IsNavigating
    {
        get { return isNavigating; }
        set { isNavigating = value; }
    }

    /// <summary>
    /// A contextual view may pop only when the rotator is not paused, the tab bar is not animating,
    /// the top fragment is not itself a contextual wrapper, and the top screen does not have IsContextualViewShown
    /// set.
    /// </summary>
    public bool CanPopContextual()
    {
        // ConsumeTouchDown calls this first, so any false here drops the touch-down before the
        // debounce is checked. GetRotator is read without a null check, so ActivityHost must be
        // set before touch-downs are routed.
        if (GetRotator().IsPaused || this.Session2.IsAnimating)
        {
            return false;
        }

        if (this.GetTopFragment() is ScreenFragment)
        {
            return false;
        }

        if (Peek() is ScreenBase && ((ScreenBase) Peek()).IsContextualViewShown)
        {
            return false;
        }

        return true;
    }

    public bool CanProcessTap()
    {
        // SystemClock.UptimeMillis is the clock behind MotionEvent.EventTime, so "now" compares
        // directly with the stored touch times.
        var now = Android.OS.SystemClock.UptimeMillis();

        // For example, a touch-down stored at 5000 with now at 5150 gives 150, which is less than
        // 200, so the tap is refused. At now 5210 this check passes.
        if (now - lastTouchDownTime < TapDebounceMs)
        {
            return false;
        }

        if (now - lastTapTime < TapDebounceMs)
        {
            return false;
        }

        // Unlike CanPopContextual, this method checks for a missing rotator and answers false when
        // there is none.
        if (null == GetRotator())
        {
            return false;
        }

        // The tap passes this check only while the rotator is busy or a navigation is flagged.
        // With both off, the answer is false.
        if (GetRotator().IsBusy == false && IsNavigating == false)
        {
            return false;
        }

        // A paused rotator or an animating tab bar also refuses the tap, the same two conditions
        // that block contextual pops.
        if (GetRotator().IsPaused || this.Session2.IsAnimating)
        {
            return false;
        }

        return true;
    }

    public bool ConsumeTouchDown(Android.Views.MotionEvent motionEvent)
    {
        // A pending restore refuses touch-downs outright, before any timing is looked at.
        if (this.IsPendingRestore)
        {
            return false;
        }

        if (!CanPopContextual())
        {
            return false;
        }

        // For example, with the last accepted tap at 1000, a down at 1150 is refused and a down at
        // 1250 is accepted.
        if (motionEvent.EventTime - lastTapTime < TapDebounceMs)
        {
            return false;
        }

        // The time is stored only when the touch-down is accepted, so a refused down does not
        // restart the window that ConsumeTouchUp measures.
        this.lastTouchDownTime = motionEvent.EventTime;

        return true;
    }

    public bool ConsumeTouchUp(Android.Views.MotionEvent motionEvent)
    {
        // A pending restore also blocks touch-ups, so a touch whose down was accepted earlier can
        // still lose its up here.
        if (this.IsPendingRestore)
        {
            return false;
        }

        // The top screen is read through the static core2.smobile.Navigator rather than this
        // instance's Peek, so whichever navigator is registered there decides.
        var topScreen = core2.smobile.Navigator.Peek() as ScreenBase;
        // A blocked top screen swallows the release, whatever the rotator state is.
        if (null != topScreen && topScreen.IsBlocked)
        {
            return false;
        }

        // This accepts immediately when the rotator is closed, when a dialog is shown with ab set, or when on
        // the main screen. None of these paths update lastTapTime.
        if (!this.IsRotatorOpen ||
            (core2.smobile.AppSettings.ab && null != GetTopDialog()) ||
            this.IsOnMainScreen)
        {
            return true;
        }

        // From here on, the rotator is open, the app is not on the main screen, and no qualifying
        // dialog is up. Only a flagged navigation may then pass.
        if (IsNavigating == false)
        {
            return false;
        }

        // For example, a down at 2000 with the up at 2120 gives 120, less than 200, so the up is
        // refused as too quick. An up at 2250 is accepted and lastTapTime becomes 2250.
        if (motionEvent.EventTime - lastTouchDownTime < TapDebounceMs)
        {
            return false;
        }

        // This time then gates the next touch-down in ConsumeTouchDown and the tap check in
        // CanProcessTap.
        this.lastTapTime = motionEvent.EventTime;

        return true;
    }

    public bool TryShowMenu()
    {
        // A block is used up by this call: the private flag is cleared and the menu stays hidden
        // once. If only navigationStack.IgnoreHomeReturn is blocking, clearing the flag changes
        // nothing, and each call keeps answering false until the stack stops ignoring home
        // returns.
        if (this.IsHomeReturnBlocked)
        {
            HomeReturnBlocked = false;

            return false;
        }

        // Requires ActivityHost to be set. Showing the host is the only effect of the accepted
        // path.
        this.ActivityHost.Show();

        return true;
    }

    //@category override
    public override void CatchEvent(core2.Event pE)
    {
        // The base handler always runs first. The screens get the event only when no active
        // process claims it.
        base.CatchEvent(pE);

        // The active process claims every event just by existing, so no screen on the stack sees
        // events while a process is set.
        if (this.ForwardToActiveProcess(pE))
        {
            return;
        }

        this.ForwardToScreens(pE);
    }

    private bool ForwardToActiveProcess(core2.Event pE)
    {
        // With no active process this answers false, and CatchEvent goes on to the screens.
        if (null == this.ActiveProcess)
        {
            return false;
        }

        // True is returned whatever the process does with the event, so the result only means that
        // a process was present.
        this.ActiveProcess.CatchEvent(pE);
        return true;
    }

    /// <summary>
    /// Every screen on the stack gets the event, the top one first, so a screen under others hears
    /// what the one in front reports, and acts on it once it has the focus again.
    /// </summary>
    private void ForwardToScreens(core2.Event pE)
    {
        foreach (IViewPresenter screen in GetAllPrimaryVCs())
        {
            // Screens without a controller are skipped by the null-conditional call, and the loop
            // goes on to the next one.
            screen.GetController()?.CatchEvent(pE);
        }
    }

    public void SetSpinnerVisible(bool visible)
    {
        // Coordinator must be set. This only toggles the loading indicator on that panel.
        this.Coordinator.SetLoadingVisible(visible);
    }

    public void SetOverlayVisible(bool visible)
    {
        // Despite the method name, the call changes the panel's layout height with the flag.
        this.Coordinator.UpdateLayoutHeight(visible);
    }

    /// <summary>
    /// Once the base has let the controller through, its view goes on screen: through InvokeHome
    /// as a dialog, otherwise pushed on the stack, from below in the active modes.
    /// </summary>
    public override bool InvokeFromContext(InvocationContext pContext)
    {
        // The base decides whether the invocation may go ahead. When it refuses, nothing is shown
        // and false goes back to the caller.
        if (!base.InvokeFromContext(pContext))
        {
            return false;
        }

        // Deferred mode goes to the dialog chain, not the stack, and PushDialog's result becomes
        // this method's result.
        if (pContext.IsDeferredMode())
        {
            return PushDialog(pContext.Origin);
        }

        // Active mode uses SlideOut and every other non-deferred mode uses SlideIn. The result is
        // whatever the stack's Push reports.
        return PushProcess(pContext.Origin, pContext.IsActiveMode() ? ViewTransition.SlideOut : ViewTransition.SlideIn);
    }

    public void InvokeWithMode(InvocationContext context)
    {
        // The caller's mode is replaced with OptionJ before dispatch, and the result of
        // InvokeFromContext is not returned.
        context.SetMode(ChoiceGroup.OptionJ);

        InvokeFromContext(context);
    }

    //@category override
    public override RotatorBase GetRotator()
    {
        // IsRotatorOpen and CanProcessTap depend on this null when no host is set, and treat it as
        // a closed rotator or a refused tap.
        if (null == this.ActivityHost)
        {
            return null;
        }

        return ActivityHost.Navigator;
    }

    //@category override
    protected override ISubtitledView GetAuthController(AuthenticationRequest pContext)
    {
        // Weak and ReauthWeak get screens built with IsNotOpenBanking() and their own fragment.
        // Strong and ReauthStrong each get a SamlWebAuthFragment. Any other AuthType falls through
        // to null.
        switch (pContext.AuthType)
        {
            case core2.AuthenticationType.Weak:
                return new AuthPinScreen(pContext, pContext.IsNotOpenBanking(), new StrongAuthFragment());
            case core2.AuthenticationType.Strong:
                return new SamlAuthorizationPage(pContext, new SamlWebAuthFragment());
            case core2.AuthenticationType.ReauthWeak:
                return new PinVerificationScreen2(pContext, pContext.IsNotOpenBanking(), new LightAuthFragment());
            case core2.AuthenticationType.ReauthStrong:
                return new SamlAuthPortal(pContext, new SamlWebAuthFragment());
        }

        return null;
    }

    //@category override
    protected override SamlAuthPortal GetReAuthController(AuthenticationRequest pContext, string pRequestID)
    {
        // Re-authentication with a request ID always builds the same portal type as ReauthStrong,
        // passing the request ID on.
        return new SamlAuthPortal(pContext, pRequestID, new SamlWebAuthFragment());
    }

    //@category override
    protected override ChoiceGroup GetAuthInvokationMode(AuthenticationRequest pContext)
    {
        // A null request gets OptionG, and that check must come first because the later checks
        // read the request's members.
        if (null == pContext)
        {
            return ChoiceGroup.OptionG;
        }

        // Open banking with a known origin gets OptionB. Without an origin, the request continues
        // to the verified check below.
        if (pContext.IsOpenBanking() && pContext.Context.Origin != null)
        {
            return ChoiceGroup.OptionB;
        }

        // For example, a verified request that is not open banking gets OptionB, and an unverified
        // one drops to OptionG.
        if (pContext.IsVerified)
        {
            return ChoiceGroup.OptionB;
        }

        return ChoiceGroup.OptionG;
    }

    //@category override
    public override void Pop(bool pModal = false)
    {
        // Unlike PopTo and PopAll, Pop refreshes the focus whatever the stack does with the pop.
        this.navigationStack.Pop(pModal);
        FocusTop();
    }

    //@category override
    public override bool PopTo<T>()
    {
        // The cast relies on the stack being the NavigationStack the constructor created. Because
        // of &&, FocusTop runs only when PopTo finds a T, and otherwise false comes back with the
        // focus unchanged.
        return (this.navigationStack as NavigationStack).PopTo<T>() && FocusTop();
    }

    //@category override
    public override bool PopAll(bool pAnimated)
    {
        // FocusTop runs only after a successful PopAll. It always answers true, so the result
        // equals PopAll's own.
        return this.navigationStack.PopAll(pAnimated) && FocusTop();
    }

    /// <summary>
    /// The screen a pop reveals, the home screen under an empty stack, is told it has the focus
    /// again, as the screen a push covers is told it will lose it.
    /// </summary>
    private bool FocusTop()
    {
        (Peek() ?? GetMainVC())?.GetController()?.OnFocus();
        // Returning true lets FocusTop sit after && in PopTo and PopAll without changing their
        // results. With an empty stack and no MainFragment, the call chain ends at null and
        // nothing is focused.
        return true;
    }

    //@category override
    public override IViewPresenter Peek()
    {
        return this.navigationStack.Peek();
    }

    public ScreenBase GetActiveContextualVC()
    {
        // On the main screen the target is the dashboard itself, even when a contextual wrapper is
        // on top. Off the main screen, Peek is used, and a presenter that is not a ScreenBase
        // gives null.
        if (this.IsOnMainScreen)
        {
            return GetMainVC() as ScreenBase;
        }

        return Peek() as ScreenBase;
    }

    //@category override
    public override Stack<IViewPresenter> GetAllPrimaryVCs()
    {
        return this.navigationStack.GetAllPrimaryVC();
    }

    //@category override
    public override IViewPresenter GetMainVC()
    {
        // Null until Init has run, so FocusTop and GetActiveContextualVC have nothing to fall back
        // on before then.
        return MainFragment;
    }

    public PaymentController CreatePaymentFlow(core2.Account account, core2.InvokationSource source)
    {
        return new PaymentController(account, source);
    }

    //@category override
    public override BasePresenter BuildPaymentChain(core2.Account account = null,
        core2.InvokationSource pSource = core2.InvokationSource.direct_access)
    {
        // Starts the transfer chain: account, beneficiary, amount, communication, then
        // PaymentController. The state keeps the source, and the last step reads it back through
        // its parent links.
        var state = new PaymentChainState();
        state.source = pSource;
        return new DebitAccountPicker2(core2.DebitAccountModeEnum.DEB_MODE_NORMAL, account, state.OnAccountPicked, state.source,
            false, new InfoModel(true));
    }

    //@category override
    public override BasePresenter BuildCurrentAccountSubscriptionProcess()
    {
        // The callback is created once and kept in a static field, so every later call reuses the
        // same delegate bound to SharedDelegates.Instance.
        var filter = SharedDelegates.CurrencyFilterCurrent;
        if (filter == null)
        {
            filter = SharedDelegates.Instance.OnCurrentAccountCurrencyPicked;
            SharedDelegates.CurrencyFilterCurrent = filter;
        }

        // The picker starts on the app's default currency. That same currency decides the branch
        // in OnCurrentAccountCurrencyPicked.
        return new CurrencyPickerPage(core2.VPOProductTypeEnum.CURRENT_ACCOUNT, core2.Amount.defaultCurrencyApp,
            filter, new CurrencyPickerView(true));
    }

    //@category override
    public override BasePresenter BuildPackageSubscriptionProcessWithAccountChoice(core2.VPOProductTypeEnum selectedProduct)
    {
        // The order starts as a PACKAGE. Each step of AccountSubscriptionState writes into this
        // same order object, so the final summary sees the account, the package and the card steps
        // together. The numbers passed to the pages run 1 to 4.
        var state = new AccountSubscriptionState();
        state.order = new core2.ProductOrderData {productType = core2.VPOProductTypeEnum.PACKAGE};
        return new FinSitAccountPicker(1, core2.VPOProductTypeEnum.PACKAGE, state.OnAccountPicked, new FinSitAccountPickerView(true));
    }

    //@category override
    public override BasePresenter BuildPackageSubscriptionProcess(core2.VPOProductTypeEnum selectedProduct)
    {
        // A shorter chain that starts at package selection: package, card, summary, with page
        // numbers 1, 2 and 3. The state's order is the one that reaches the summary.
        var state = new PackageSubscriptionProcessState();
        state.order = new core2.ProductOrderData {productType = core2.VPOProductTypeEnum.PACKAGE};
        return new PackageSelectionPage(1, state.order, state.OnPackagePicked, new PackageSelectionView(true));
    }

    //@category override
    public override BasePresenter BuildSavingAccountSubscriptionProcess()
    {
        // Same caching as the current-account flow. The saving callback goes on to an account
        // picker and then the summary.
        var filter = SharedDelegates.CurrencyFilterSaving;
        if (filter == null)
        {
            filter = SharedDelegates.Instance.OnSavingCurrencyPicked;
            SharedDelegates.CurrencyFilterSaving = filter;
        }

        return new CurrencyPickerPage(core2.VPOProductTypeEnum.SAVING_ACCOUNT, core2.Amount.defaultCurrencyApp,
            filter, new CurrencyPickerView(true));
    }

    //@category override
    public override BasePresenter BuildCardSubscriptionProcess()
    {
        // The card flow caches its account callback. OnCreditCardAccountPicked copies the account,
        // currency and package into a new order before the card picker opens.
        var filter = SharedDelegates.AccountFinSitFilter;
        if (filter == null)
        {
            filter = SharedDelegates.Instance.OnCreditCardAccountPicked;
            SharedDelegates.AccountFinSitFilter = filter;
        }

        return new FinSitAccountPicker(1, core2.VPOProductTypeEnum.CREDITCARD, filter, new FinSitAccountPickerView(true));
    }

    public RoboPaymentStep CreateRoboPaymentProcess(core2.RoboPaymentData payment, core2.Amount initialCapital,
        core2.Amount orpeInvestment, Action onDone)
    {
        return new RoboPaymentStep(payment, initialCapital, orpeInvestment, onDone);
    }

    public AmountInputModal CreateOrpeInvestProcess(core2.Orpe orpe, bool isSpecific)
    {
        // The amount callback is bound to a new state that captures the orpe and the flag. The
        // picked amount is written into a new host's CurrentOrpe before that host opens.
        return new AmountInputModal(new OrpeInvestState {orpe = orpe, isSpecific = isSpecific}.OnAmountPicked, true,
            new RoboDirectionStep(true, core2.RoboDirectionTypeEnum.ROBO_PAYMENT_INVEST, true));
    }

    public ChainHostScreen CreateOrpeUpdateProcess(core2.Orpe orpe)
    {
        return new ChainHostScreen(orpe, true);
    }

    public ChainHostScreen CreateDefaultUpdateProcess()
    {
        return new ChainHostScreen();
    }

    public DebitAccountPicker2 CreateDefaultDebitProcess()
    {
        // The debit callback is cached, and it leads through beneficiary, amount, communication
        // and periodicity to a ChainHostScreen.
        var filter = SharedDelegates.AccountFilter;
        if (filter == null)
        {
            filter = SharedDelegates.Instance.OnDebitAccountPicked;
            SharedDelegates.AccountFilter = filter;
        }

        // ORPE mode with no account passed in, using the direct_access source.
        return new DebitAccountPicker2(core2.DebitAccountModeEnum.DEB_MODE_ORPE, null, filter,
            core2.InvokationSource.direct_access, false, new InfoPage2(true));
    }

    //@category override
    public override void InvokeRoboSubscription(core2.Amount pInitialCapital, core2.Amount pOrpeInvestment, RedirectionState pContext)
    {
        new RoboSubscriptionScreen(new OrpeSectionsScreen(), pInitialCapital, pOrpeInvestment).InvokeWithSource(pContext.Source, false);
    }

    //@category override
    public override BasePresenter BuildRoboQuestionnaireProcess(core2.RoboQuestionnaireState pRoboQuestionnaireState,
        core2.InvokationSource pSource, core2.ID portfolioId = null, string ibanRobo = null)
    {
        // The questionnaire runs as a chain: OpenFirstQuestionnaireStep, OpenFinSitStep,
        // OpenSitfinQuestionnaireStep, OpenExpStep, OpenProfessionalInfoStep,
        // OpenMifidChapterStep, then FinishQuestionnaire. The state carries this router so the
        // last step can stop the chain.
        return new SpeedInvestObjInvStep(new RoboQuestionnaireState
        {
            state = pRoboQuestionnaireState,
            portfolioId = portfolioId,
            iban = ibanRobo,
            router = this,
            source = pSource
        }.OpenFirstQuestionnaireStep, new AnimatedRedirectScreen());
    }

    public void OpenPayconiqEntry()
    {
        // Opens the detail page with Ready status and the sitfin_redirect source.
        // OpenRecurringTabA differs only in using Pending.
        new OrpeDetailPage(DomiciliationPage.OrpeStatus.Ready).InvokeWithSource(core2.InvokationSource.sitfin_redirect, false);
    }

    public void OpenRecurringTabA()
    {
        new OrpeDetailPage(DomiciliationPage.OrpeStatus.Pending).InvokeWithSource(core2.InvokationSource.sitfin_redirect, false);
    }

    //@category override
    public override void OpenScanDocument(core2.OOBDocument pOODocument = null)
    {
        new DocumentScanPage(new DocumentScanView(), pOODocument).InvokeNavigation(false);
    }

    public int BackStackCount => navigationStack.BackStackEntryCount;

    /// <summary>
    /// Returning home is blocked by either the one-shot private flag or the stack's own
    /// IgnoreHomeReturn. ReturnToHome and TryShowMenu both check this.
    /// </summary>
    public bool IsHomeReturnBlocked => HomeReturnBlocked || this.navigationStack.IgnoreHomeReturn;

    private bool HomeReturnBlocked
    {
        get { return homeReturnBlocked; }
        set { homeReturnBlocked = value; }
    }

    public Android.Support.V4.App.Fragment GetTopFragment()
    {
        // This is the fragment-level top, which may be a contextual ScreenFragment wrapper rather
        // than a presenter's own view. IsOnMainScreen and CanPopContextual inspect it for that
        // reason.
        return this.navigationStack.InternalPeek();
    }

    public void PopInternal()
    {
        this.navigationStack.InternalPop();
    }

    public ScreenBase GetDeepTopVC()
    {
        return this.navigationStack.DeepPeek();
    }

    public void InitTopProcess(BasePresenter process)
    {
        this.navigationStack.InitTop(process);
    }

    public bool PushProcess(BasePresenter process, ViewTransition transition)
    {
        // The stack's Push result is passed straight back, and InvokeFromContext returns it to its
        // caller.
        return this.navigationStack.Push(process, transition);
    }

    public bool TryRestorePendingProcess()
    {
        // With nothing pending this answers false and changes nothing.
        if (this.pendingProcesses.Count == 0)
        {
            return false;
        }

        // Only the process stacked most recently is restored, and it always uses SlideOut. Push's
        // own result is not checked, so true means a process was taken off the pending stack.
        this.PushProcess(this.pendingProcesses.Pop(), ViewTransition.SlideOut);

        // The pending transaction runs at once, so the push is applied before this method returns.
        this.navigationStack.ExecutePendingTransaction();

        return true;
    }

    public FeedbackDialogFragment GetTopDialog()
    {
        // ConsumeTouchUp uses this together with AppSettings.ab to let touch-ups through while a
        // dialog is on top.
        return this.feedbackDialogStack.DialogPeek();
    }

    public bool IsFeedbackOpen
    {
        get { return this.feedbackDialogStack.IsFeedbackOpen; }
    }

    /// <summary>
    /// Second and full-screen activities opened over the main one and not finished yet.
    /// </summary>
    private int subActivityCount;

    /// <summary>
    /// Pushes and pops must pair, because the counter has no floor. For example, after two pops
    /// without pushes it is -2, and one push still leaves HasSubActivity false.
    /// </summary>
    public bool HasSubActivity => subActivityCount > 0;

    public bool IsMainActivityOnly => !HasSubActivity;

    public void PushSubActivity() => subActivityCount++;

    public void PopSubActivity() => subActivityCount--;

    /// <summary>
    /// A missing event router counts as not logged in, so IsSessionActive is never called on null.
    /// </summary>
    public bool IsNotLoggedIn => core2.smobile.eventRouter == null || !core2.smobile.eventRouter.IsSessionActive();

    /// <summary>
    /// Touch-downs and touch-ups go through the router's checks; other actions pass.
    /// </summary>
    public bool ShouldDispatch(Android.Views.MotionEvent motionEvent)
    {
        // ActionMasked removes the pointer index, so secondary-pointer PointerDown and PointerUp
        // are separate actions. Those, like Move and Cancel, take the default branch and pass
        // without any check.
        switch (motionEvent.ActionMasked)
        {
            case Android.Views.MotionEventActions.Down:
                return ConsumeTouchDown(motionEvent);
            case Android.Views.MotionEventActions.Up:
                return ConsumeTouchUp(motionEvent);
            default:
                return true;
        }
    }

    public void PushFeedback(MessageDialogFragment feedback)
    {
        // Feedback goes onto the dialog chain, and IsFeedbackOpen reflects it there.
        this.feedbackDialogStack.FeedbackPush(feedback);
    }

    public void ClearFeedback()
    {
        this.feedbackDialogStack.KillFeedback();
    }

    public bool PushDialog(BasePresenter process)
    {
        // This is the target for deferred-mode invocations from InvokeFromContext, and the chain's
        // push result is returned.
        return feedbackDialogStack.DialogPush(process);
    }

    public bool PopoverDialog(FeedbackDialogFragment dialog)
    {
        return this.feedbackDialogStack.DialogPopover(dialog);
    }

    public bool DismissDialog(FeedbackDialogFragment dialog)
    {
        return this.feedbackDialogStack.DialogDismiss(dialog);
    }

    public void ClearDialogs()
    {
        // ReturnToHome calls this before PopAll, so the dialog chain is emptied before the stack
        // is popped.
        this.feedbackDialogStack.ClearDialogChain();
    }

    public bool PushContextual(ScreenFragment fragment, ScreenBase screen)
    {
        // The fragment is placed over the given screen. FeatureEventState passes MainFragment as
        // the screen.
        return this.contextualViewStack.ContextualPush(fragment, screen);
    }

    public bool PopContextual()
    {
        return this.contextualViewStack.ContextualPop();
    }

    public void OpenAppIntent(Android.Content.Intent intent, bool flag = false, Action<string> onError = null)
    {
        // When given, onError receives a string if the intent cannot be opened. OpenAppLink and
        // OpenAppStoreFor use it to fall back to the store.
        this.appNavigator.OpenApplication(intent, flag, onError);
    }

    //@category override
    public override void OpenLink(string uri)
    {
        // OpenBrowser and the one-argument OpenAppLink both end up here.
        this.appNavigator.OpenLink(uri);
    }

    public void OpenPdfFile(string path)
    {
        this.appNavigator.OpenPDF(path);
    }

    public void OpenPrivateFile(string path)
    {
        this.appNavigator.OpenLocalFileWithPrivateStorage(path);
    }

    public void SharePrivateFile(string path)
    {
        this.appNavigator.ShareLocalFileWithPrivateStorage(path);
    }

    public void ShareTextUrl(string text, string url)
    {
        this.appNavigator.ShareTextUrl(text, url);
    }

    //@category override
    public override void OpenFinancialInstruments(core2.FinInstrumentsPage page, core2.ID pOrderId = null)
    {
        this.appNavigator.OpenFinancialInstruments(page, pOrderId);
    }

    //@category override
    public override void AccessShortcut(string tag, Action pCallback)
    {
        appNavigator.AccessShortcut(tag, pCallback);
    }

    //@category override
    public override void RedirectToRoboSimulator(RedirectionState pContext)
    {
        // Most Redirect methods in this stretch hand every argument unchanged to appNavigator.
        // Those that build a presenter here do so explicitly.
        appNavigator.RedirectToRoboSimulator(pContext);
    }

    //@category override
    public override void RedirectToOrderDetail(core2.ID pOrderId, RedirectWithContext pContext)
    {
        this.appNavigator.RedirectToOrderDetail(pOrderId, pContext);
    }

    //@category override
    public override void RedirectToTransactionDetail(core2.FinSitDashboardProduct pAccount, core2.ID pTransactionId, RedirectWithContext pContext)
    {
        this.appNavigator.RedirectToTransactionDetail(pAccount, pTransactionId, pContext);
    }
    public override void RedirectToMailDetail(core2.ID pMailId, core2.ID pMailBoxId, RedirectWithContext pContext)
    {
        appNavigator.RedirectToMailDetail( pMailId,  pMailBoxId,  pContext);
    }
    public override void RedirectToNewsCenter(RedirectWithContext pContext)
    {
        // Two overloads build the same presenter and view and differ only in the context type
        // passed to RedirectNavigation.
        new GdprRedirectController(new NewsCenterView()).RedirectNavigation(pContext);
    }

    public override void RedirectToNewsCenter(RedirectionState pContext)
    {
        new GdprRedirectController(new NewsCenterView()).RedirectNavigation(pContext);
    }

    public override bool OpenNewsCenterDocumentSignature(RedirectionState pContext, core2.ID pNewsID, core2.ID pDocumentID, string pDocumentCode,
        bool pModal = false)
    {
        // Opened through the callback form with the caller's modal flag, and that invocation's
        // result is returned.
        return new InformationItem(pNewsID, pDocumentID, pDocumentCode, new InformationScreen())
            .InvokeWithCallback(pModal, null);
    }

    //@category override
    public override void RedirectToMessages(RedirectionState pContext)
    {
        appNavigator.RedirectToMessages(pContext);
    }

    //@category override
    public override void RedirectToNewMessageWithDocuments(core2.DocumentsFiltered pDocumentsFiltered, RedirectionState pContext)
    {
        appNavigator.RedirectToNewMessageWithDocuments(pDocumentsFiltered, pContext);
    }

    //@category override
    public override void RedirectToDomicilations(RedirectionState pContext)
    {
        appNavigator.RedirectToDomicilations(pContext);
    }

    //@category override
    public override void RedirectToSitFin(RedirectionState pContext)
    {
        appNavigator.RedirectToSitFin(pContext);
    }

    //@category override
    public override void RedirectToSecurityDetail(string pIsin, RedirectionState pContext)
    {
        appNavigator.RedirectToSecurityDetail(pIsin, pContext);
    }

    //@category override
    public override void RedirectToSpeedInvest(core2.Amount pInitialCapital, core2.Amount pMonthlyInvestment,
        RedirectionState pContext)
    {
        appNavigator.RedirectToSpeedInvest(pInitialCapital, pMonthlyInvestment, pContext);
    }

    //@category override
    public override void RedirectToRoboSubscription(core2.Amount pInitialCapital, core2.Amount pOrpeInvestment,
        RedirectionState pContext)
    {
        appNavigator.RedirectToRoboSubscription(pInitialCapital, pOrpeInvestment, pContext);
    }

    //@category override
    public override void RedirectToOptions(int pOptionPage, RedirectionState pContext)
    {
        appNavigator.RedirectToOptions(pOptionPage, pContext);
    }

    //@category override
    public override void RedirectToTokenActivation(AuthenticationFlow pAuth)
    {
        new TokenActivationScreen(pAuth, new CodeEntryFragment()).InvokeBack(false);
    }

    //@category override
    public override void InitOpenBankProcess(OpenBankResponseHandler pContext)
    {
        // The open-banking start page always opens through the callback form with the modal flag
        // set to true.
        new OpenBankPage(new WaitScreen(), pContext).InvokeWithCallback(true, null);
    }

    //@category override
    public override BasePresenter GetOpenBankController(core2.OpenBankPageTypeEnum pPage, OpenBankResponseHandler pContext, bool pIsSpecific)
    {
        // pIsSpecific selects a WaitScreen view in every case. For both consent pages the specific
        // path also passes PAGE_AISP_PROCESSING, while the non-specific path passes pPage. For
        // example, PIISP consent with pIsSpecific true gives a ConsentRequestPage with
        // PAGE_AISP_PROCESSING. Pages not listed give null.
        switch (pPage)
        {
            case core2.OpenBankPageTypeEnum.PAGE_SINGLE_PAYMENT:
                if (pIsSpecific)
                {
                    return new SinglePaymentPage(new WaitScreen(), true, pContext);
                }
                else
                {
                    return new SinglePaymentPage(new NormalModeDebitScreen(), false, pContext);
                }

            case core2.OpenBankPageTypeEnum.PAGE_AISP_CONSENT:
                if (pIsSpecific)
                {
                    return new ConsentRequestPage(new WaitScreen(), core2.OpenBankPageTypeEnum.PAGE_AISP_PROCESSING, pContext);
                }

                return new ConsentRequestPage(new ConsentProductsScreen(), pPage, pContext);

            case core2.OpenBankPageTypeEnum.PAGE_PIISP_CONSENT:
                if (pIsSpecific)
                {
                    return new ConsentRequestPage(new WaitScreen(), core2.OpenBankPageTypeEnum.PAGE_AISP_PROCESSING, pContext);
                }

                return new ConsentRequestPage(new ConsentProductsScreen(), pPage, pContext);

            case core2.OpenBankPageTypeEnum.PAGE_RECURRING_PAYMENT:
                if (pIsSpecific)
                {
                    return new RecurringPaymentPage(new WaitScreen(), true, pContext);
                }
                else
                {
                    return new RecurringPaymentPage(new OrpeDebitAccountScreen(), false, pContext);
                }
        }

        return null;
    }

    public override void RedirectToRoboCreationPhase(RedirectionState pContext, int phase)
    {
        // Phase 1 opens the subscription with no amounts, 2 the full questionnaire built with
        // all_process, 3 the performance history and 4 the documents. Any other number does
        // nothing.
        switch (phase)
        {
            case 1:
            {
                InvokeRoboSubscription(null, null, pContext);
                break;
            }

            case 2:
            {
                // The built questionnaire chain is invoked at once with the context's source and
                // no callback.
                BuildRoboQuestionnaireProcess(core2.RoboQuestionnaireState.all_process, pContext.Source, null, null)
                    .InvokeWithSourceAndCallback(pContext.Source, false, null);
                break;
            }

            case 3:
            {
                new RoboInvestPerformanceHistoryScreen(false).InvokeWithSourceAndCallback(pContext.Source, false, null);
                break;
            }

            case 4:
            {
                new ConventionModel(new DocumentsScreen()).InvokeWithSourceAndCallback(pContext.Source, false, null);
                break;
            }
        }
    }


    //@category override
    public override void RedirectToSpeedInvestViaSitFin(core2.ID roboAccount, RedirectionState pContext)
    {
        new FinSitDashboard(roboAccount, new FinSitDashboardFragment()).RedirectNavigation(pContext);
    }

    //@category override
    public override void RedirectToGoalDetails(core2.ID goalId, RedirectionState pContext)
    {
        appNavigator.RedirectToGoalDetails(goalId, pContext);
    }

    //@category override
    public override void RedirectToPFMDashboard(RedirectionState pContext)
    {
        appNavigator.RedirectToPFMDashboard(pContext);
    }

    //@category override
    public override void RedirectToProductStore(RedirectionState pContext, core2.StorePageType pStartPage = core2.StorePageType.Store)
    {
        appNavigator.RedirectToProductStore(pContext, pStartPage);
    }

    //@category override
    public override void RedirectToApplePayEligileCards(RedirectionState pContext)
    {
    }

    //@category override
    public override void RedirectToCommunicationDocument(RedirectionState pContext)
    {
        appNavigator.RedirectToCommunicationDocument(pContext);
    }

    //@category override
    public override void OpenSpeedInvestSimulator(RedirectionState pContext)
    {
        appNavigator.OpenRoboSimulator(pContext);
    }

    //@category override
    public override void OpenRoboPublicity(RedirectionState pContext)
    {
        appNavigator.OpenRoboPublicity(pContext);
    }

    //@category override
    public override void OpenCreditCardParameters(core2.ID pAccountId, core2.ID pCardId,
        core2.InvokationSource pSource = core2.InvokationSource.direct_access)
    {
        new CreditCardParametersPage(new CreditCardActionsPage(), pAccountId, pCardId).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPFMDashboard(core2.InvokationSource pSource = core2.InvokationSource.direct_access)
    {
        IViewPresenter pController;
        // When af is set, both PFM dashboard overloads use PfmOverviewScreen, and otherwise PfmCategoriesScreen.
        // Keep the two in step.
        if (!core2.smobile.AppSettings.af)
        {
            pController = new PfmCategoriesScreen();
        }
        else
        {
            pController = new PfmOverviewScreen();
        }

        new DashboardPresenter(pController).InvokeBackWithSource(pSource, false);
    }

    //@category override
    public override void OpenPFMAccountsPicker()
    {
        var presenter = new AccountManagementPresenter(new AccountManagementPage());
        // With af set, the accounts picker opens through the callback form with modal true.
        // Otherwise it is pushed as a plain non-modal navigation.
        if (core2.smobile.AppSettings.af)
        {
            presenter.InvokeWithCallback(true, null);
        }
        else
        {
            presenter.InvokeNavigation(false);
        }
    }

    //@category override
    public override void OpenCreditCardTokenGestion(core2.CreditCardInformation cardInfo)
    {
        new CreditCardTokenPage(new EmptyStatePage(), cardInfo).InvokeNavigation(false);
    }

    public BasePresenter CreateCardLimitProcess(core2.CreditCardInformation cardInformation, bool directLimit)
    {
        // directLimit skips the card-information step and opens the limit page directly, without a
        // callback.
        if (directLimit)
        {
            return new CreditLimitPage(cardInformation, new CreditLimitView());
        }

        // On the other path the cached CardInformationAction,
        // SharedDelegates.OnCardInformationPicked, opens CreditLimitPage next, and its limit pick
        // leads on to EndDatePage.
        var action = SharedDelegates.CardInformationAction;
        if (action == null)
        {
            action = SharedDelegates.Instance.OnCardInformationPicked;
            SharedDelegates.CardInformationAction = action;
        }

        return new CreditCardLimitPage(action, cardInformation, new CreditCardLimitPageView());
    }

    public BasePresenter CreateAccountNamePicker(core2.Account account, core2.Account[] accounts)
    {
        // Starts the goal-creation chain: name, image, category, amount, then
        // SavingGoalEditorScreen. The account and accounts ride along in this first state and are
        // read back at the end.
        return new NamePickerScreen(new NamePickState {account = account, accounts = accounts}.OnNamePicked,
            new NamePickerView(true));
    }

    public BasePresenter CreateSavingGoalPaymentProcess(core2.PFMSavingGoalPaymentData paymentData, Action onDone = null)
    {
        return new SavingGoalPaymentController(paymentData, onDone);
    }

    public BasePresenter CreateSavingGoalProcess(core2.PFMSavingGoal goal, core2.Orpe orpe, core2.Account[] accounts, bool isNew)
    {
        // A new goal builds the flow from the goal itself. An existing goal builds it from the
        // orpe and goal.orpe.communication, so goal.orpe must be non-null in that case.
        var state = new SavingGoalAmountState();
        state.process = isNew
            ? new PaymentFlow(goal, orpe, accounts, false)
            : new PaymentFlow(orpe, goal.orpe.communication, accounts, true, false);
        // With ab set, the flow is returned with no amount step. Otherwise the amount modal comes
        // first, preset to orpe.amount, and SavingGoalAmountState writes the pick into the flow's
        // CurrentOrpe before invoking it.
        if (core2.smobile.AppSettings.ab)
        {
            return state.process;
        }

        return new AmountInputModal(orpe.amount, state.OnAmountPicked, true, true, new InitialStepView(true, false));
    }

    //@category override
    public override void OpenPFMGoalDetails(core2.ID pGoalId, core2.Account[] debitAccounts, core2.Account[] savingAccounts)
    {
        new CoinGoalView(pGoalId, debitAccounts, savingAccounts).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPFMGoalsAlimentation(core2.PFMSavingGoalOverview[] pGoals, core2.Amount pAmount)
    {
        new SavingGoalsScreen2(pGoals, pAmount, new SavingGoalPage()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPFMGoalsAlimentation(core2.Account savingAccount)
    {
        new SavingGoalsScreen2(savingAccount, new SavingGoalPage()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenConsentAccountValidation(string codeBic, string code, string state,
        core2.InvokationSource source)
    {
        new TppConsentFlow(codeBic, code, state, new AppExitScreen()).InvokeWithSource(source, false);
    }

    //@category override
    public override void OpenConsentAccountValidation(core2.OpenBankProduct[] accounts, core2.BankInfo bankInfo,
        bool isGlobalConsent, core2.ConsentInformation consentInformation, core2.InvokationSource source)
    {
        new TppConsentFlow(accounts, bankInfo, isGlobalConsent, consentInformation, new AppExitScreen()).InvokeWithSource(source, false);
    }

    //@category override
    public override bool RedirectToPLStep(RedirectionState pContext, core2.PersonalLoanStepEnum pStep)
    {
        // ac becomes the modal flag for the four steps invoked through the callback form. The
        // amount and contact steps are always pushed non-modally.
        var extraLight = core2.smobile.AppSettings.ac;
        switch (pStep)
        {
            // Update-client-data and simulation share one case: PersonalLoanAmountStep receives
            // the step itself and decides between them.
            case core2.PersonalLoanStepEnum.UPDATECLIENTDATA:
            case core2.PersonalLoanStepEnum.LOANSIMULATION:
                return new PersonalLoanAmountStep(pStep).InvokeNavigation(false);
            case core2.PersonalLoanStepEnum.INCOMESEXPENSESOVERVIEW:
                return new ExpensesPageController().InvokeWithCallback(extraLight, null);
            case core2.PersonalLoanStepEnum.CHECKOFFER:
                return new LoanDetailsStep().InvokeWithCallback(extraLight, null);
            case core2.PersonalLoanStepEnum.SHOWCALCULATEDOFFER:
                return new ConventionRequestScreen(new ConventionRequestView()).InvokeWithCallback(extraLight, null);
            case core2.PersonalLoanStepEnum.SIGNOFFER:
                return new LiquidationScreen(new ConventionOptions()).InvokeWithCallback(extraLight, null);
            case core2.PersonalLoanStepEnum.CONTACTAGENCY:
                return new PersonalLoanContactPage(new PersonalLoanContactScreen(), core2.PLStatusResultEnum.CONTACT_AGENCY, null).InvokeNavigation(false);
            case core2.PersonalLoanStepEnum.CONTACTAGENCYELECTRICCAR:
                return new PersonalLoanContactPage(new PersonalLoanContactScreen(), core2.PLStatusResultEnum.ELECT_CAR, null).InvokeNavigation(false);
        }

        // A step not listed here answers false and opens nothing.
        return false;
    }

    //@category override
    public override void ReturnToSimulators()
    {
        // PopTo's result is dropped, so when no ISimulatorScreen is on the stack nothing is popped
        // or focused and the caller is not told. The three Return methods below work the same way
        // with their own interface.
        PopTo<ISimulatorScreen>();
    }

    //@category override
    public override void ReturnToRoboDetail()
    {
        PopTo<IInvestmentOverviewView>();
    }

    //@category override
    public override void ReturnToFinancialSituation()
    {
        PopTo<IProductsRefreshView>();
    }

    //@category override
    public override void ReturnToFinancialInstruments()
    {
        PopTo<IOrderBookView>();
    }

    //@category override
    public override void RedirectToCDUDashboard(RedirectionState pContext)
    {
        appNavigator.RedirectToCDUDashboard(pContext);
    }

    //@category override
    public override BasePresenter BuildCDUDashboardChain(core2.RedirectionTarget pTarget)
    {
        return appNavigator.BuildCDUDashboardChain(pTarget);
    }

    //@category override
    public override void RedirectToPLResult(RedirectionState pContext, core2.PLStatusResultEnum pStatus, core2.LoanRecord pRecord)
    {
        appNavigator.RedirectToPLResult(pContext, pStatus, pRecord);
    }

    //@category override
    public override void RedirectToPLSimulator(RedirectionState pContext, int pLoanDestinationId, int pLoanAmount, int pLoanDuration)
    {
        appNavigator.RedirectToPLSimulator(pContext, pLoanDestinationId, pLoanAmount, pLoanDuration);
    }

    //@category override
    public override bool OpenPFMGoalDetail(RedirectionState pContext, core2.ID pGoalId, bool pModal = false)
    {
        return new CoinGoalView(pGoalId).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenPFMMovementsCategoryPage(RedirectionState pContext, core2.PFMCategoryEnum pcategory, bool pModal = false)
    {
        return new TransactionCategoryPage(new TransactionsListScreen(), pcategory, SessionState.SessionClock, true).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenPFMComparisonPage(RedirectionState pContext, DateTime pFirstDate, DateTime pSecondDate,
        bool pIsMonthlyComparison, bool pModal = false)
    {
        return new MailRequestFlow(pFirstDate, pSecondDate, pIsMonthlyComparison, new PfmOverviewPage()).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenPFMDashboard(RedirectionState pContext, bool pModal = false)
    {
        ISavingGoalView pController;
        if (!core2.smobile.AppSettings.af)
        {
            pController = new PfmCategoriesScreen();
        }
        else
        {
            pController = new PfmOverviewScreen();
        }

        // Both PFM dashboard overloads pass the same af choice of view, and this one returns the
        // request invocation's result.
        return new DashboardPresenter(pController).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenPFMOnBoarding(RedirectionState pContext, bool pModal = false)
    {
        return new RotatorSectionScreen(new PlaceholderScreen()).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenCommunicationInbox(RedirectionState pContext, bool pModal = false)
    {
        // Each communication entry passes its own fixed ID string and the same second argument to
        // AuthorizationStartScreen. The variants differ only in that ID and in the optional folder
        // or message fields.
        return new AuthorizationStartScreen(new core2.ID("ATOMf8f317b4b0a74a42828b52a363ed26c6", 2)).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenCommunicationDocument(RedirectionState pContext, bool pModal = false)
    {
        return new AuthorizationStartScreen(new core2.ID("ATOM_bb00e2524b9e47ed92193d84f6a1f85d", 2)).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenCommunicationDocument(RedirectionState pContext, core2.ID pDocumentFolder, bool pModal = false)
    {
        return new AuthorizationStartScreen(new core2.ID("ATOMe596f9a4597d4b94b1e2e3158bbb500f", 2), pDocumentFolder).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenCommunicationDocuments(RedirectionState pContext, IEnumerable<core2.ID> pAccounts, DateTime pStartDate,
        DateTime pEndDate, core2.ID pFolder, string pFolderName, int pPage, bool pModal = false)
    {
        return new DocumentsListModel(pAccounts, pStartDate, pEndDate, pFolder, pFolderName, pPage).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenStandingOrderWithPaymentData(RedirectionState pContext, core2.PaymentData data, bool pModal = false)
    {
        // The same PaymentController is built either way. ac only chooses the callback form over
        // plain navigation, and both use pModal.
        if (core2.smobile.AppSettings.ac)
        {
            return new PaymentController(data, pContext).InvokeWithCallback(pModal, null);
        }

        return new PaymentController(data, pContext).InvokeNavigation(pModal);
    }

    //@category override
    public override bool OpenPLSimulation(RedirectionState pContext, bool pModal = false)
    {
        return new ProductStorePage(new ProductStorePage2(), core2.StorePageType.Store).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenSpeedInvestOnBoarding(RedirectionState pContext, bool pModal = false)
    {
        return new RedirectModel(new RedirectScreen()).InvokeWithSource(pContext.Source, pModal);
    }

    //@category override
    public override bool OpenSitfin(RedirectionState pContext, bool pModal = false)
    {
        return new FinSitDashboard(0, new FinSitDashboardFragment()).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenCreditCardManagement(bool pModal = false)
    {
        return new CreditCardAccountsPage(new CreditCardListScreen()).InvokeNavigation(pModal);
    }

    //@category override
    public override bool OpenCreditCardTokenGestion()
    {
        return true;
    }

    //@category override
    public override bool OpenRecurringPayment(RedirectionState pContext, DomiciliationPage.OrpeStatus pPage, bool pModal = false)
    {
        return new OrpeDetailPage(pPage).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenCDUDashboard(RedirectionState pContext, bool pModal = false)
    {
        return new ProfileMenuPage().InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool PLOpenSimulator(core2.PersonalLoanStepEnum pStep)
    {
        return new PersonalLoanAmountStep(pStep).InvokeNavigation(false);
    }

    //@category override
    public override bool PLOpenSimulatorFromApplinks(core2.PersonalLoanStepEnum pStep, int pLoanDestinationId, int pLoanAmount,
        int pLoanDurantion, InvocationContext context)
    {
        return new PersonalLoanAmountStep(pStep, pLoanDestinationId, pLoanAmount, pLoanDurantion).InvokeWithSource(context.Source, false);
    }

    //@category override
    public override bool OpenFundsDashboard(RedirectionState pContext, bool pModal = false)
    {
        // With af set, this opens the securities list with an order-book fragment. Otherwise it
        // opens the overview with a store fragment. OpenFinInstruments makes the same choice for
        // plain navigation.
        if (core2.smobile.AppSettings.af)
        {
            return new SecuritiesCategoryListPage(core2.FinInstrumentsPage.AUTO, new OrderBookFragment(), null).InvokeWithRequest(pContext, pModal);
        }

        return new FinInstrumentsOverviewPage(core2.FinInstrumentsPage.AUTO, new StoreFragment(), null).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenSecurityDetail(RedirectionState pContext, string detailTypeString, bool pModal = false)
    {
        return new SecurityDetailPage(detailTypeString, false, true, new SecurityDetailView()).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenCDUProfesionnalUpdate(RedirectionState pContext, bool pModal = false)
    {
        return new ProfessionalNavigationPage(new VerificationPage()).InvokeNavigation(false);
    }

    //@category override
    public override void RedirectToGDPRConsentment()
    {
        new FmcConsentEditPage(new PfmConsentPage()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenVPOStore(RedirectionState pContext, bool pModal = false)
    {
        new ProductStorePage(new ProductStorePage2(), core2.StorePageType.Store).InvokeWithRequest(pContext, false);
    }

    //@category override
    public override void OpenVPOOrders(bool pModal = false)
    {
        new ProductStorePage(new ProductStorePage2(), core2.StorePageType.Orders).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenVPOAdvisor(core2.InvokationSource pSource, bool pModal = false)
    {
        new AdvisorPage(new PhoneCallScreen()).InvokeWithSource(pSource, pModal);
    }

    //@category override
    public override void OpenVPOConvention()
    {
        new OrderSignatureScreen(new ContractSignaturePage()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenCDUAddress()
    {
        // af is used directly as the modal flag of the callback invocation. OpenCDUContact does
        // the same.
        new AddressStepNavigator(new CduOperationPage()).InvokeWithCallback(core2.smobile.AppSettings.af, null);
    }

    //@category override
    public override void OpenCDUContact()
    {
        new ContactEditScreenBase(new PhoneTypePage()).InvokeWithCallback(core2.smobile.AppSettings.af, null);
    }

    //@category override
    public override void RedirectToFundsDashboard(RedirectionState pContext, core2.ID pId, bool pModal = false)
    {
        new SecuritiesListingPage(pId, null, new FragmentHost()).InvokeWithRequest(pContext, pModal);
    }

    public bool IsPendingRestore
    {
        // Written only by the nested FeatureEventState and AuthState, through the private setter.
        get { return isPendingRestore; }
        private set { isPendingRestore = value; }
    }

    /// <summary>
    /// Menu and store screens never host contextual flows. Elsewhere flows open only while the rotator is open.
    /// </summary>
    public bool CanOpenContextualFlow()
    {
        // FeatureEventState and PopupState call this first, and on false they notify their handler
        // instead of showing anything.
        if (Peek() is MainMenuList || Peek() is ProductStorePage2)
        {
            return false;
        }

        return this.IsRotatorOpen;
    }

    private IVisibilityView CreateEventPanel(IEventPanel panel)
    {
        // Only image-path panels get a view. Any other panel gives null, which PopupState treats
        // as a dismissal.
        if (panel is IImagePathEvent imageEvent)
        {
            return new RedirectPanel(imageEvent);
        }

        return null;
    }

    //@category override
    public override void OpenVideo(IViewPresenter parent, string videoPath)
    {
        new FirstPageNavigator(videoPath).InvokeNavigation();
    }

    /// <summary>
    /// A menu bullet's tag opens the screen its bullet stands for: the home bullet returns home,
    /// the others go through their routes. A tag with no route invokes nothing.
    /// </summary>
    public override bool InvokeController(string tag)
    {
        switch (tag)
        {
            // The home bullet goes through ReturnToHome, which does nothing when home return is
            // blocked, and true is still returned.
            case core2.bulletConfiguration.TAG_SITFIN:
                ReturnToHome();
                return true;
            // The store is opened with a null context. The dashboard bullet below also passes
            // null.
            case core2.bulletConfiguration.TAG_PRODUCTSTORE:
                OpenVPOStore(null);
                return true;
            case core2.bulletConfiguration.TAG_PAYCONIQ:
                OpenPayconiqDashboard(null);
                return true;
            case core2.bulletConfiguration.TAG_RECURRINGPAYMENTS:
                OpenRecurringPayments();
                return true;
            case core2.bulletConfiguration.TAG_INSTRUMENTSFIN:
                OpenFinInstruments();
                return true;
            case core2.bulletConfiguration.TAG_BUDGETASSISTANT:
                OpenMia();
                return true;
            case core2.bulletConfiguration.TAG_AGENCIES:
                OpenAgencies();
                return true;
            // Transfer and practical tools return their own invocation result. Every other matched
            // tag reports true whatever happened.
            case core2.bulletConfiguration.TAG_VIREMENT:
                return BuildPaymentChain().InvokeWithCallback(false, null);
            case core2.bulletConfiguration.TAG_SIMULATORS:
                OpenSimulators();
                return true;
            case core2.bulletConfiguration.TAG_PRACTICAL_TOOLS:
                return new PracticalToolsPage(new PracticalToolsView()).InvokeNavigation(false);
        }

        return false;
    }

    //@category override
    public override IConventionSwitch SwitchConvention(AuthenticationFlow pAuth, string[] pConventions)
    {
        return null;
    }

    //@category override
    public override void ReturnToHome()
    {
        // A blocked return leaves both the dialogs and the stack untouched.
        if (this.IsHomeReturnBlocked)
        {
            return;
        }

        // The dialogs are cleared first and the stack second. PopAll then gives the home OnFocus
        // through FocusTop when it succeeds.
        ClearDialogs();
        PopAll(true);
    }

    //@category override
    public override void AuthorizeProcessSucceeded(InvocationContext pContext)
    {
        // The chain is stopped modally, and ContextRecoveryHandler then re-invokes the original
        // context, so the invocation that needed authorization is tried again once the
        // authentication screens are popped.
        StopChain(true, new ContextRecoveryHandler {context = pContext, owner = this}.Invoke);
    }

    /// <summary>
    /// A convention whose CGO is not accepted goes to the CGO page first, and one whose racine is
    /// still pending closes the chain; only an active racine reaches the callback.
    /// </summary>
    public override void CheckRacineStatus(InvocationContext pContext, Action<InvocationContext> onRacineActiveCb)
    {
        // The static event router must be set here. A null router, which IsNotLoggedIn allows for,
        // would fail this call.
        var info = core2.smobile.eventRouter.GetConventionInfo();
        if (!info.isCGOAccepted)
        {
            // The CGO page opens modally through RedirectToOOCgo, and the callback does not run on
            // this path.
            RedirectToOOCgo(pContext, true);
            return;
        }

        if (info.racineStatus == core2.RacineStatus.pending)
        {
            // The chain is stopped with no callback, so onRacineActiveCb never runs for a pending
            // racine.
            StopChain(true, null);
            return;
        }

        onRacineActiveCb(pContext);
    }

    //@category override
    public override void StopChain(bool pModal = false, Action pAnimationDoneCB = null)
    {
        // pAnimationDoneCB runs synchronously, once Pop and its FocusTop have returned, and a null
        // callback is skipped.
        Pop(pModal);
        pAnimationDoneCB?.Invoke();
    }

    //@category override
    public override void RedirectTo(BasePresenter pC)
    {
        // The stack is cleared without animation before ChainRedirectState.Invoke opens the target
        // through InvokeBack(false).
        PopAll(false);
        new ChainRedirectState {router = this, process = pC}.Invoke();
    }

    //@category override
    public override bool OpenStandingOrderNew(RedirectionState pContext, bool pModal = false)
    {
        return CreateDefaultDebitProcess().InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override bool OpenBankingMobility(core2.LinkedBankingMobilityDocumentEnum linkedBankingMobilityDocumentEnum,
        RedirectionState pContext, bool pModal = false)
    {
        // Always reports true, whatever the chain's own InvokeWithCallback returns inside
        // DomiciliationState.Open.
        new DomiciliationState {router = this, documentType = linkedBankingMobilityDocumentEnum, isModal = pModal}.Open();
        return true;
    }

    //@category override
    public override void OpenBrowser(string pUrl)
    {
        OpenLink(pUrl);
    }

    //@category override
    public override void OpenPFMIntroduction(core2.InvokationSource pSource)
    {
        new RotatorSectionScreen(new PlaceholderScreen()).InvokeWithSource(pSource, false);
    }

    //@category override
    public override void RedirectToOOCgo(InvocationContext pContext = null, bool pModal = false)
    {
        // CheckRacineStatus sends unaccepted conventions here with modal true, and the CGO page
        // opens through InvokeBack.
        new ReauthState {context = pContext, isModal = pModal}.Open();
    }

    //@category override
    public override void ShowInterstitial(IFeatureNotice pHandler)
    {
        // Each show is passed to the base's HandleAsyncResponse as a delegate. The state checks
        // CanOpenContextualFlow only when Show runs.
        HandleAsyncResponse(new FeatureEventState {router = this, eventArgs = pHandler, coordinatorHandle = new FeatureTipView(pHandler)}.Show);
    }

    //@category override
    public override void ShowPromoteModal(IEventPanel pHandler)
    {
        HandleAsyncResponse(new PopupState {router = this, popup = pHandler}.Show);
    }

    //@category override
    public override void ShowPopup(IPopupActions pHandler)
    {
        // The popup appears on GetActiveContextualVC, which is the dashboard when the app is on
        // the main screen.
        HandleAsyncResponse(new CancelPopupState {router = this, popup = pHandler}.Show);
    }

    /// <summary>
    /// The completion callback runs once the login ends, whether it succeeded or not.
    /// </summary>
    public override void ShowPinLogin(Action completionCB, core2.AuthenticationSource authSource)
    {
        // completionCB is invoked directly on both success and failure, so it must be non-null.
        // Success goes through AuthorizeProcessSucceeded first, and failure stops the chain
        // modally first.
        var state = new AuthorizeState {router = this, onDone = completionCB};
        Authenticate(new AuthenticationRequest
        {
            Source = authSource,
            AuthType = core2.AuthenticationType.Weak,
            OnSuccess = state.OnSucceeded,
            OnFailure = state.OnFailed
        });
    }

    //@category override
    public override void ForceStrongAuthForAction(Action successCB, Action failureCB)
    {
        // Both callbacks must be non-null, and the context each receives is dropped. Unlike
        // ShowPinLogin, this request sets no Source.
        Authenticate(new AuthenticationRequest
        {
            AuthType = core2.AuthenticationType.Strong,
            OnSuccess = pContext => successCB(),
            OnFailure = pContext => failureCB()
        });
    }

    /// <summary>
    /// When the application cannot be opened, its store page is opened instead.
    /// </summary>
    internal override void OpenAppLink(string pApp2AppUrl, string pAppIdentifier)
    {
        // If the app intent fails, AtPathState.Open ignores the error text and opens the store
        // listing for pAppIdentifier.
        OpenAppIntent(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(pApp2AppUrl)), false,
            new AtPathState {router = this, path = pAppIdentifier}.Open);
    }

    /// <summary>
    /// The market scheme is tried first and the web store page is the fallback.
    /// </summary>
    internal override void OpenAppStoreFor(string pAppIdentifier)
    {
        // The identifier is appended to MarketUrlPrefix and tried first. If that intent fails, the
        // same identifier appended to StoreUrlPrefix goes to OpenLink, and the error text is not
        // used.
        OpenAppIntent(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(MarketUrlPrefix + pAppIdentifier)), false,
            pError => OpenLink(StoreUrlPrefix + pAppIdentifier));
    }

    //@category override
    public override void OpenAgencies(bool pModal = false)
    {
        new LocationPresenter(new MapScreen()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenApplicationSettings()
    {
        // Builds a package-scheme URI from the running app's package name, so the system opens
        // this app's details in Settings. No error callback is given.
        OpenAppIntent(new Android.Content.Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
            Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
    }

    //@category override
    public override BasePresenter BuildPayconiqPaymentChain(core2.PaymentType pType, double pMaxValue, bool pIsModal)
    {
        // The amount callback opens the initiation screen. Its draft callback is cached on the
        // parent PaymentTypeState, which then opens the P2P payment with the same modal flag.
        var state = new PayconiqRequestState {parentState = new PaymentTypeState {paymentType = pType, maxAmount = pMaxValue, isModal = pIsModal}};
        return new PaymentAmountPicker(pType, null, pMaxValue, state.OnAmountPicked, new PinKeypadPage());
    }

    //@category override
    public override BasePresenter BuildPayconiqRequestChain(double pMaxValue, bool pIsModal)
    {
        // The picked summary goes to PaymentRequestScreen, opened with the modal flag captured
        // here.
        return new PaymentAmountPicker(core2.PaymentType.REQUEST, null, pMaxValue, new PayconiqAmountState {isModal = pIsModal}.OnAmountPicked,
            new PinKeypadPage());
    }

    /// <summary>
    /// A fixed amount goes straight to the payment page; otherwise the amount is picked first.
    /// </summary>
    public override void OpenPayconiqScanOverview(ShareContentModel pBeneficiary, AmountSummary pAmount, string pPaymentId,
        string pPaymentAuthorizationId, core2.IdentifyCreditor pCreditor, string pTargetIban, string pCommunication, bool pNeedCommunication,
        core2.AmountOption pAmountOption, double pMaxValue)
    {
        // The arguments are stored under other field names: beneficiary as amount, payment ID as
        // paymentLink, authorization ID as shortLink, target IBAN as label, communication as
        // reference, and pNeedCommunication as isModal.
        var state = new PayconiqLinkState
        {
            amount = pBeneficiary, paymentLink = pPaymentId, shortLink = pPaymentAuthorizationId, creditor = pCreditor,
            label = pTargetIban, reference = pCommunication, isModal = pNeedCommunication
        };
        // With a FIXED amount, OnAmountPicked runs now with pAmount and the payment opens with no
        // picker. Any other option pushes a SEND picker given pMaxValue.
        if (pAmountOption == core2.AmountOption.FIXED)
        {
            state.OnAmountPicked(pAmount);
            return;
        }

        new PaymentAmountPicker(core2.PaymentType.SEND, pBeneficiary, pMaxValue, state.OnAmountPicked, new PinKeypadPage()).InvokeNavigation(false);
    }

    private bool CanShowPopup()
    {
        return true;
    }

    //@category override
    public override void OpenNewMessage(string subject, string content, string category, bool isModal = false)
    {
        new AuthorizationStartScreen(new core2.ID("ATOM_d2bd0db820eb47ff9afd3d1533528544", 2), MailAndDocumentsPage.MailboxState.Ready, subject, content, category)
            .InvokeNavigation(false);
    }

    //@category override
    public override void OpenNewMessageToSuggestBank(string subject, bool isModal)
    {
        new AuthorizationStartScreen(new core2.ID("ATOM7ab05241653d48cbaabbc94b5e4b0968", 2), MailAndDocumentsPage.MailboxState.Aggregated, subject, string.Empty,
            "ATOM3b414f82ef1443859e26c46c54bbc426").InvokeNavigation(false);
    }

    //@category override
    public override void OpenAppLink(string appLink)
    {
        // This overload sends the link straight to the navigator. The internal two-argument
        // OpenAppLink builds an intent with a store fallback instead.
        this.appNavigator.OpenLink(appLink);
    }

    //@category override
    public override void OpenDatePickerWheel(DateTime defaultDate, DateTime pMinDate, DateTime pMaxDate,
        Func<core2.DateChangeArgs, bool> pCB, string pTitle, string pTitleHeader)
    {
        // With af set, the picker opens in a wrapper view through InvokeHome. Otherwise it is a
        // page pushed non-modally. The number, account, periodicity and amount pickers below
        // follow the same split.
        if (core2.smobile.AppSettings.af)
        {
            new MaturityDatePicker(defaultDate, pMinDate, pMaxDate, pCB, pTitle, pTitleHeader, new DatePickerWrapper(DisplayMode.Pending, pTitle)).InvokeHome();
        }
        else
        {
            new MaturityDatePicker(defaultDate, pMinDate, pMaxDate, pCB, pTitle, pTitleHeader, new DatePickerPage(DisplayMode.Pending)).InvokeNavigation(false);
        }
    }

    public void OpenNumberPicker(string title, int value, int minValue, int maxValue, Func<core2.NumberPickedArgs, bool> onPicked)
    {
        if (core2.smobile.AppSettings.af)
        {
            new NumberPickerPage(title, value, minValue, maxValue, onPicked, new NumberPickerWrapper(DisplayMode.Rejected, title)).InvokeHome();
        }
        else
        {
            new NumberPickerPage(title, value, minValue, maxValue, onPicked, new NumberPickerPage2(DisplayMode.Rejected)).InvokeNavigation(false);
        }
    }

    //@category override
    public override void OpenFinSitHistory(core2.FinSitDashboardProduct pAccount, int pMode, core2.ID pParentID = null)
    {
        new HistoryController(pAccount, pMode, pParentID).InvokeNavigation(false);
    }

    public override void OpenFinSitHistory(core2.Account pCardAccount, int pMode, core2.ID pParentID, string cardImageUrl)
    {
        new HistoryController(pCardAccount, pMode, pParentID, cardImageUrl).InvokeNavigation(false);
    }

    //@category override
    public override void OpenFinSitProductsAlias(core2.FinSitDashboardSection[] pGroups)
    {
        new DashboardSectionsScreen(pGroups, new AliasSectionFragment()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenFinSitAccountAlias(core2.FinSitDashboardProduct pAccount)
    {
        new DashboardProductAliasScreen(pAccount, new AccountAliasView()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenFinSitCardAlias(core2.FinSitDashboardProductCard pCard)
    {
        new DashboardCardAliasScreen(pCard, new CardAliasView()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenFinSitAddAccount(core2.BankInfo[] tppList)
    {
        // Adding an account always opens modally.
        new BankInfoScreen(new BankListFragment(false), tppList).InvokeNavigation(true);
    }

    //@category override
    public override void OpenSPensionDashboard(core2.FinSitDashboardProduct pAccount)
    {
        if (core2.smobile.AppSettings.af)
        {
            new SPensionDashboardPage(new PensionAccountFragment(), pAccount).InvokeNavigation(false);
        }
        else
        {
            new SPensionDashboardPage(new PagerContextualView(), pAccount).InvokeNavigation(false);
        }
    }

    //@category override
    public override void OpenCommunication(core2.ID pFolder, List<core2.ID> pAccountsToFilter, RedirectionState pContext)
    {
        // The account filter is set through the object initializer before invocation, so the
        // screen already has it when it opens.
        new AuthorizationStartScreen(new core2.ID("ATOM_83db367cab5d4e31a5c3b5f27e63c606", 2)) {AccountIds = pAccountsToFilter}.InvokeWithSource(pContext.Source, false);
    }

    //@category override
    public override void OpenPortfolio(core2.FinSitDashboardProduct pProduct)
    {
        new SitFinRedirectPage(pProduct).InvokeNavigation(false);
    }

    //@category override
    public override void OpenConsentCreation(string pBankCode, string pBankName, PanelState step)
    {
        new TppConsentScreen(new HtmlContentScreen(), pBankCode, pBankName, step).InvokeWithSource(core2.InvokationSource.ob_consent_creation, false);
    }

    public override void OpenConsentRenew(core2.ID pConsentID)
    {
        new RenewConsentPage(new HtmlContentScreen(), pConsentID).InvokeWithSourceAndCallback(core2.InvokationSource.ob_consent_renew, true, null);
    }

    //@category override
    public override void OpenConsentAuthList(YesNoChoice page)
    {
        new ConsentAuthorisationsPage(page, new ConsentAuthorizationPage()).InvokeNavigation(false);
    }

    //@category override
    public override bool OpenTPPPaymentCreation(string pHtml, string pDortelioContextID)
    {
        return new ConsentRedirectScreen(pHtml, pDortelioContextID, new FlagBlockingFragment()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenSpeedInvest(core2.ID pAccountID)
    {
        new BalanceRequest(pAccountID).InvokeNavigation(false);
    }

    //@category override
    public override void RedirectToSpeedInvest(core2.ID pAccountID, RedirectionState pContext)
    {
        new BalanceRequest(pAccountID).RedirectNavigation(pContext);
    }

    //@category override
    public override void OpenPFMProject(core2.ID pProjectID)
    {
        new CoinGoalView(pProjectID).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPFMIncomesExpenses(RedirectionState pContext)
    {
        new MailRequestFlow(new PfmOverviewPage()).InvokeWithRequest(pContext, false);
    }

    //@category override
    public override void OpenMovementCategorisation(bool pIsModal)
    {
        new FmcConsentEditPage(new PfmConsentPage()).InvokeNavigation(pIsModal);
    }

    //@category override
    public override void OpenMovementCategorisation(core2.wsGetGDPRConsentDataOut pData, bool pIsModal)
    {
        new FmcConsentEditPage(new PfmConsentPage(), pData).InvokeNavigation(pIsModal);
    }

    //@category override
    public override void OpenOOConsent(bool pModal)
    {
        // The rotator is closed before the push here, while OpenOOPresentation closes it after its
        // push. Both go through the static navigator's rotator, which must exist.
        core2.smobile.Navigator.GetRotator().Close();

        new EmptyPage(new QuestionnaireTemplatePage()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenOOPresentation(bool pModal)
    {
        new TranslationsPage(new PresentationHostPage()).InvokeNavigation(pModal);
        core2.smobile.Navigator.GetRotator().Close();
    }

    //@category override
    public override void OpenOOPackageChoice(bool pModal)
    {
        new OoQuestionnairePage(new OoQuestionnaireView()).InvokeWithCallback(pModal, null);
    }

    //@category override
    public override void OpenOOPackageDetails(core2.OoPackageItem package, bool pModal)
    {
        new PackageDetailPage(new PackageDetailView(), package).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenOOQuestionnary(core2.OoQuestionnaryType pQuestionnaryType, RedirectionState pContext = null,
        bool pModal = false)
    {
        BasePresenter presenter;
        // PRE gets the pre page. Every other type, not only POST, gets the post page.
        if (pQuestionnaryType == core2.OoQuestionnaryType.PRE)
        {
            presenter = new PreQuestionnairePage(new QuestionnaireHost());
        }
        else
        {
            presenter = new PostQuestionnairePage(new QuestionnaireHost());
        }

        // While the rotator is open, the callback form is used, and otherwise the plain request form. Both
        // forward the same context and modal flag.
        if (this.IsRotatorOpen)
        {
            presenter.InvokeWithRequestAndCallback(pContext, pModal, null);
        }
        else
        {
            presenter.InvokeWithRequest(pContext, pModal);
        }
    }

    //@category override
    public override void OpenOOPreQuestion(core2.OoQuestionViewModel question, bool pModal = false)
    {
        new PreQuestionnairePage(question, new QuestionnaireHost()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenOOPostQuestion(core2.OoQuestionViewModel question, core2.OOBProfessionalData pData,
        bool pModal = false)
    {
        new PostQuestionnairePage(question, pData, new QuestionnaireHost()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenOOWelcome(bool pModal = true)
    {
        core2.smobile.Navigator.GetRotator().Close();

        new WordBookPage(new OoOverviewPage()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenOOEncouragement(core2.OoEncouragement data, bool pModal = true)
    {
        new EncouragementPage(new ClosablePage(), data).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenOOPhoneValidation(string phoneNumber, string token, bool pModal = true)
    {
        new SmsValidationPage(phoneNumber, token, new CaptchaScreen()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenOOCountries(core2.OoBaseSelectItem pSelectedItem, Action pAction,
        CountryList pCountries, bool pModal, int pMaxSelection)
    {
        new CountrySelectionPage(pSelectedItem, pAction, new CountrySelectFragment(true), pCountries, pMaxSelection).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenOOPreSummary(core2.publicapi.OoPreResponses responses, List<core2.publicapi.Country> countries, bool pModal = false)
    {
        new PreQuestionnaireSummaryPage(responses, countries, new SummaryFragment()).InvokeBack(pModal);
    }

    //@category override
    public override void OpenOOFeedback(core2.OoMessageItem data, bool logoutOnExit = false, bool pModal = false)
    {
        new MessageScreen(logoutOnExit, new MessageView(), data).InvokeBack(pModal);
    }

    //@category override
    public override void OpenOOPostSummary(core2.OOBQuestion[] pResponses,
        core2.wsCDUGetProfessionnalDataListOut pProfessionnalData, core2.OOBProfessionalData pSelectedProfessionalData,
        List<core2.publicapi.Country> countries, bool pModal = false)
    {
        new PostOnboardingSurvey(pResponses, pProfessionnalData, pSelectedProfessionalData, countries, new SummaryFragment()).InvokeBack(pModal);
    }

    //@category override
    public override void OpenOOConvention()
    {
        new ProductSignaturePage(new ContractSignaturePage2()).InvokeBack(false);
    }

    //@category override
    public override void OpenCDUStudiesPicker(core2.ID pSelectedElement, GeneralIndex pStudyDomainList,
        Func<core2.CduElementListPickedArgs, bool> OnStudyDomainPicked)
    {
        new ElementListPicker(pSelectedElement, pStudyDomainList, OnStudyDomainPicked, new SearchListPage(false)).InvokeNavigation(false);
    }

    //@category override
    public override void OpenProfessionalStatusPicker(core2.ID selected, core2.CDUStatus[] statusList,
        Func<core2.CduElementListPickedArgs, bool> onStatusPicked, bool isModal)
    {
        core2.CDUElement[] elements = statusList;
        new ElementArrayPicker(selected, elements, onStatusPicked, new ElementListScreen(false)).InvokeNavigation(isModal);
    }

    //@category override
    public override void OpenProfessionalOccupationPicker(core2.ID selectedElement, GeneralIndex occpuationList,
        Func<core2.CduElementListPickedArgs, bool> onOccupationPicked, core2.CDUElement defautElementIfSearchEmpty,
        bool isModal)
    {
        new ElementListPicker(selectedElement, occpuationList, onOccupationPicked, defautElementIfSearchEmpty, new SearchableListScreen(false))
            .InvokeNavigation(isModal);
    }

    //@category override
    public override void OpenEmployerPicker(core2.ID selectedElement, core2.ID statusId, core2.ID occupationId,
        core2.CDUTypeProfessionalListEnum searchType, int minSearchLength,
        Func<core2.CduElementListPickedArgs, bool> onEmployerPicked, bool isModal, bool needAddOther = false)
    {
        new ProfessionalListPage(selectedElement, statusId, occupationId, searchType, minSearchLength, onEmployerPicked,
            new EmployerListScreen(false), needAddOther).InvokeNavigation(isModal);
    }

    //@category override
    public override void OpenZipCodePicker(Func<core2.ZipCodePickedArgs, bool> cb, bool pModal)
    {
        new ZipCodePickerScreen(cb, new CitySelectFragment()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenSelectableElementPicker(List<core2.OoBaseSelectableElement> selectableList, Action cb,
        bool pModal)
    {
        new SelectableListPage(selectableList, cb, new ItemListFragment()).InvokeNavigation(core2.smobile.AppSettings.af);
    }

    //@category override
    public override void OpenOOCaptcha(string pPhoneNumber, bool isRenewToken, bool pModal = true)
    {
        new OoParameterPage(pPhoneNumber, isRenewToken, new WebPageFragment2()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenOODocumentToUpload(core2.OOBDocument[] pDocList = null, bool isReupload = false,
        bool pModal = false)
    {
        // pModal is passed both to the page and to InvokeBack.
        new UploadDocumentsPage(pDocList, pModal, new ScanDocumentsFragment()).InvokeBack(pModal);
    }

    //@category override
    public override void RedirectToMySpace(bool pModal = false)
    {
        new AdvisorPage(new PhoneCallScreen()).InvokeBack(pModal);
    }

    //@category override
    public override void OpenSettings(RedirectionState pContext, bool pModal = false)
    {
        new MainMenuScreen().InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override BasePresenter BuildDomiciliationChain(core2.LinkedBankingMobilityDocumentEnum
        linkedBankingMobilityDocumentEnum, core2.InvokationSource source, bool isModal)
    {
        // Domiciliation chain: source account, target account, creditors, transfer page, then
        // creditor-change confirmation. Each state keeps its parent, so the last steps can read
        // both accounts, the document type and the modal flag.
        return new AccountPickerPage(new DomiciliationPickState
        {
            isModal = isModal,
            documentType = linkedBankingMobilityDocumentEnum
        }.OnSourceAccountPicked, null, new BeneficiaryStep(true));
    }

    //@category override
    public override void OpenSPensionPublicity(RedirectionState pContext)
    {
        new SPensionPublicityPage(new AnimationPage()).InvokeWithSource(pContext.Source, false);
    }

    //@category override
    public override void OpenSPensionSimulator(bool pModal = false)
    {
        new SPensionSimulatorViewModel(new SPensionSimulatorPage()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenSPensionSummary(core2.wsSPensionGetSimulationIn pData, bool pModal = false)
    {
        new SPensionSimulationPage(new InvestmentDatePage(), pData).InvokeNavigation(false);
    }

    //@category override
    public override void OpenSPensionContractSynthesis(bool isEditContract)
    {
        new SPensionSigningPage(isEditContract, new SignDocumentsPage()).InvokeNavigation(false);
    }

    public void OpenAccountPicker(core2.Account selectedAccount, core2.Account[] accounts, Func<core2.AccountPickedArgs, bool> onPicked)
    {
        if (core2.smobile.AppSettings.af)
        {
            new AccountPickerPage2(selectedAccount, accounts, onPicked, new DefaultInstructionDialog(DisplayMode.Pending, core2.SPensionPresentation.PickAccountTitle)).InvokeHome();
        }
        else
        {
            new AccountPickerPage2(selectedAccount, accounts, onPicked, new DefaultInstructionSource(DisplayMode.Pending)).InvokeNavigation(false);
        }
    }

    public void OpenPeriodicityPicker(List<core2.SPensionPeriodicty> periodicities, Func<core2.SelectableItemArgs<core2.SPensionPeriodicityEnum>, bool> onPicked)
    {
        if (core2.smobile.AppSettings.af)
        {
            new SPensionPeriodicityPage(periodicities, onPicked, new OrderSubmitDialog<core2.SPensionPeriodicty, core2.SPensionPeriodicityEnum>(DisplayMode.Pending, core2.SPensionPresentation.PerdiodicityTitle))
                .InvokeHome();
        }
        else
        {
            new SPensionPeriodicityPage(periodicities, onPicked, new OrderSubmitContent<core2.SPensionPeriodicty, core2.SPensionPeriodicityEnum>(DisplayMode.Pending)).InvokeNavigation(false);
        }
    }

    public void OpenAnnualIncomePicker(core2.Amount amount, Func<core2.AmountPickedArgs, bool> onPicked)
    {
        if (core2.smobile.AppSettings.af)
        {
            // The annual income picker passes 0 and 0 where the other amount pickers pass minValue
            // and maxValue.
            new AmountPicker2(amount, onPicked, false, true, new ItemPickerWrapper(DisplayMode.Rejected, core2.SPensionPresentation.PickAnnualIncomeTitle), 0d, 0d).InvokeHome();
        }
        else
        {
            new AmountPicker2(amount, onPicked, false, true, new ItemPickerPage(DisplayMode.Rejected, core2.SPensionPresentation.PickAnnualIncomeTitle), 0d, 0d).InvokeNavigation(false);
        }
    }

    public void OpenMonthlyInvestPicker(core2.Amount amount, Func<core2.AmountPickedArgs, bool> onPicked, double minValue, double maxValue)
    {
        if (core2.smobile.AppSettings.af)
        {
            new AmountPicker2(amount, onPicked, false, false, new ItemPickerWrapper(DisplayMode.Rejected, core2.SPensionPresentation.PickMonthlyInvestTitle), minValue, maxValue)
                .InvokeHome();
        }
        else
        {
            new AmountPicker2(amount, onPicked, false, false, new ItemPickerPage(DisplayMode.Rejected, core2.SPensionPresentation.PickMonthlyInvestTitle), minValue, maxValue)
                .InvokeNavigation(false);
        }
    }

    public void OpenInvestAmountPicker(core2.Amount amount, Func<core2.AmountPickedArgs, bool> onPicked, double minValue, double maxValue)
    {
        if (core2.smobile.AppSettings.af)
        {
            new AmountPicker2(amount, onPicked, false, false, new ItemPickerWrapper(DisplayMode.Pending, core2.SPensionPresentation.PickInvestAmountTitle), minValue, maxValue).InvokeHome();
        }
        else
        {
            new AmountPicker2(amount, onPicked, false, false, new ItemPickerPage(DisplayMode.Pending, core2.SPensionPresentation.PickInvestAmountTitle), minValue, maxValue).InvokeNavigation(
                false);
        }
    }

    //@category override
    public override void OpenSPensionContractEdit(string pPlanNumber, string pLabel)
    {
        new SPensionContractChange(pPlanNumber, pLabel, new InvestmentDatePage()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPayconiqDashboard(RedirectionState pContext, bool pModal = false)
    {
        new PayconiqDashboardPage(new PayconiqDashboardPage2()).InvokeWithRequest(pContext, pModal);
    }

    //@category override
    public override void OpenPayconiqToken(int pTokenCaracterNumber)
    {
        new PayconiqTokenPage(new PayconiqTokenView(), pTokenCaracterNumber).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPayconiqEnrollment()
    {
    }

    //@category override
    public override void OpenPayconiqSetup()
    {
        new PayconiqSetupPage(new PayconiqSetupView()).InvokeWithCallback(true, null);
    }

    //@category override
    public override void RedirectToPayconiqDashboard()
    {
        // Builds its own redirection state with a fixed source, no target and null as the last
        // value.
        new PayconiqDashboardPage(new PayconiqDashboardPage2()).RedirectNavigation(new RedirectionState(core2.InvokationSource.payconiq_register_redirect, core2.RedirectionTarget.none, null));
    }

    //@category override
    public override void RedirectToPayconiqDashboard(RedirectWithContext pContext)
    {
        new PayconiqDashboardPage(new PayconiqDashboardPage2()).RedirectNavigation(pContext);
    }

    //@category override
    public override void RedirectToPayconiqDashboard(RedirectionState pContext, string pDeepLink)
    {
        new PayconiqDashboardPage(pDeepLink, new PayconiqDashboardPage2()).RedirectNavigation(pContext);
    }

    //@category override
    public override void OpenPayconiqConsent()
    {
        new PayconiqConsentPage(new CardWebPage()).InvokeBack(false);
    }

    //@category override
    public override void OpenPayconiqContact()
    {
        new ContactEditScreenBase(new PhoneTypePage()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPayconiqConfiguration()
    {
        new PayconiqConfigurationPage(new CardListPage()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPayconiqConfPaymentLimits()
    {
        new PaymentLimitsViewModel(new SummaryPage()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPayconiqConfAccount(core2.AccountType accountType)
    {
        new AccountPickerViewModel(accountType, null, new ItemListPage()).InvokeNavigation(false);
    }

    //@category override
    public override void OpenPayconiqScan()
    {
        new QrScanScreen(new BarcodeScanScreen()).InvokeNavigation(true);
    }

    //@category override
    public override void PayconiqShareRequest(AmountSummary pAmount, core2.PaymentRequestLinks pLink, bool IsModal)
    {
        new PaymentRequestScreen(pAmount, pLink, new TransferPage()).InvokeWithCallback(IsModal, null);
    }

    //@category override
    public override void OpenCediesPublicity(core2.wsCediesStartApplicationOut response, bool pModal = false)
    {
        new CediesQrScanIntro(response, new RedirectAnimationView()).InvokeWithCallback(pModal, null);
    }

    //@category override
    public override void OpenCediesForm(core2.wsCediesStartApplicationOut response, core2.CediesScannedData qrData,
        bool pModal = false)
    {
        new CediesApplication(response, qrData, new MatriculeFormView()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenCediesQRScanner(core2.wsCediesStartApplicationOut response, bool pModal = false)
    {
        new CediesQrScanner(response, new BarcodeScannerPage()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenCediesConfirmation(bool pModal = false)
    {
        new PushConfirmationPresenter(new SwitchAnimationPage()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenCediesHistory(core2.FinSitDashboardProduct pAccount)
    {
        new LoanDashboardPresenter(pAccount, new TransactionHistoryPage()).InvokeNavigation(false);
    }

    //@category override
    public override bool OpenEditPayment(core2.PaymentData pPaymentData, core2.InvokationSource pSource, bool pModal)
    {
        return new PaymentController(pPaymentData, pSource).InvokeWithCallback(pModal, null);
    }

    //@category override
    public override void OpenShortcuts(bool pModal = false)
    {
        // The rotator is closed before the FAQ page is pushed.
        core2.smobile.Navigator.GetRotator().Close();
        new FaqPage(new FaqView()).InvokeNavigation(pModal);
    }

    //@category override
    public override void RedirectToStandingOrders(RedirectionState pContext)
    {
        new OrpeDetailPage(DomiciliationPage.OrpeStatus.Pending).RedirectNavigation(pContext);
    }

    //@category override
    public override void OpenRibShortcut(bool pModal = false)
    {
        new OtherTransfersPage(new OtherTransfersView()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenHelpCenter(bool pModal)
    {
        new HelpCenterPage(new HelpCenterView()).InvokeNavigation(pModal);
    }

    //@category override
    public override void OpenFinInstruments(bool pModal = false)
    {
        if (core2.smobile.AppSettings.af)
        {
            new SecuritiesCategoryListPage(core2.FinInstrumentsPage.AUTO, new OrderBookFragment(), null).InvokeNavigation(pModal);
        }
        else
        {
            new FinInstrumentsOverviewPage(core2.FinInstrumentsPage.AUTO, new StoreFragment(), null).InvokeNavigation(pModal);
        }
    }

    //@category override
    public override void OpenMia(bool pModal = false)
    {
        // Goes through the base class's OpenPfmDashboardWithAuth instead of building a presenter
        // here.
        base.OpenPfmDashboardWithAuth();
    }

    //@category override
    public override void OpenRecurringPayments(bool pModal = false)
    {
        // Opens the detail page with Blocked status and the direct_access source.
        new OrpeDetailPage(DomiciliationPage.OrpeStatus.Blocked).InvokeWithSource(core2.InvokationSource.direct_access, pModal);
    }

    //@category override
    public override void OpenSimulators(bool pModal = false)
    {
        new SimulatorsRotatorSection(new SimulatorListScreen()).InvokeNavigation(pModal);
    }

    //@category override
    public override void AccessShortcut(string tag)
    {
    }

    private void OpenPostQuestionnaire()
    {
        OpenOOQuestionnary(core2.OoQuestionnaryType.POST, null, false);
    }

    /// <summary>
    /// Cache for callbacks shared across subscription, debit and card flows. Each static field
    /// starts null and gets a delegate bound to Instance the first time a builder needs it, and
    /// every later call reuses it.
    /// </summary>
    [System.Serializable]
    private sealed class SharedDelegates
    {
        /// <summary>
        /// The single instance every cached delegate is bound to. Its methods keep no state on it,
        /// and each call builds its own order state.
        /// </summary>
        public static readonly SharedDelegates Instance = new SharedDelegates();

        public static Func<Android.Support.V4.App.Fragment, bool> FragmentFilterA;

        public static Func<Android.Support.V4.App.Fragment, bool> FragmentFilterB;

        /// <summary>
        /// Filled by PackageSubscriptionState.OnPackagePicked on first use, and it leads to
        /// OnPackageCardPicked.
        /// </summary>
        public static Func<core2.CardPickedArgs, bool> CardFilter;

        public static Func<core2.CurrencyTypePickedArgs, bool> CurrencyFilterCurrent;

        public static Func<core2.CurrencyTypePickedArgs, bool> CurrencyFilterSaving;

        public static Func<core2.AccountFinSitPickedArgs, bool> AccountFinSitFilter;

        public static Func<core2.AccountPickedArgs, bool> AccountFilter;

        /// <summary>
        /// Filled by OnCardInformationPicked on first use, and it points at OnCardLimitPicked.
        /// </summary>
        public static Action<core2.CreditCardLimitPickedArgs> CardLimitAction;

        public static Action<core2.CreditCardInformation, bool, bool> CardInformationAction;

        internal bool IsControllerWrapper(Android.Support.V4.App.Fragment fragment)
        {
            return fragment is ControllerWrapper;
        }

        internal bool IsControllerWrapperAlt(Android.Support.V4.App.Fragment fragment)
        {
            return fragment is ControllerWrapper;
        }

        internal bool OnCurrentAccountCurrencyPicked(core2.CurrencyTypePickedArgs args)
        {
            // A fresh state and order are created on each pick, so picks made earlier in other
            // flows do not carry over.
            var state = new PackageSubscriptionState();
            state.order = new core2.ProductOrderData
            {
                productType = core2.VPOProductTypeEnum.CURRENT_ACCOUNT, selectedCurrency = args.currency
            };

            // The app's default currency continues to package selection, then card and summary.
            // Any other currency goes straight to the summary page with the order. For example,
            // picking the default currency opens PackageSelectionPage with 2.
            if (args.currency.Equals(core2.Amount.defaultCurrencyApp))
            {
                return new PackageSelectionPage(2, state.order, state.OnPackagePicked, new PackageSelectionView()).InvokeNavigation(false);
            }

            return new OrderSummaryPage(2, state.order, new OrderSummaryView()).InvokeNavigation(false);
        }

        internal bool OnPackageCardPicked(core2.CardPickedArgs args)
        {
            return new OrderSummaryPage(4, null, new OrderSummaryView()).InvokeNavigation(false);
        }

        /// <summary>
        /// The order records the product and the currency. SavingAccountState then adds the picked
        /// account's ID before the summary.
        /// </summary>
        internal bool OnSavingCurrencyPicked(core2.CurrencyTypePickedArgs args)
        {
            var state = new SavingAccountState();
            state.order = new core2.ProductOrderData
            {
                productType = core2.VPOProductTypeEnum.SAVING_ACCOUNT, selectedCurrency = args.currency
            };

            return new AccountPickerPage3(new AccountPickerView3(), state.OnAccountPicked).InvokeNavigation(false);
        }

        /// <summary>
        /// The account, its currency and its package are copied from the pick, and card picking
        /// then leads to the summary.
        /// </summary>
        internal bool OnCreditCardAccountPicked(core2.AccountFinSitPickedArgs args)
        {
            var state = new CreditCardState();
            state.order = new core2.ProductOrderData
            {
                productType = core2.VPOProductTypeEnum.CREDITCARD, selectedAccount = args.selectedAccount,
                selectedCurrency = args.selectedAcccountCurrency,
                selectedAccountPackage = args.selectedAccountPackage
            };

            return new ProductCardPage(2, state.order, state.OnCardPicked, new ProductCardView(), false).InvokeNavigation(false);
        }

        internal bool OnDebitAccountPicked(core2.AccountPickedArgs args)
        {
            // Only the first picked account is used as the ordering account, so accounts must hold
            // at least one element.
            var state = new BeneficiaryInvestState();
            state.account = args;
            return new BeneficiaryInputModal(
                new core2.BeneficiaryInputParams(core2.DestinationAccountModeEnum.DEST_MODE_ORPE, state.account.accounts[0]),
                state.OnBeneficiaryPicked, new BasicInfoPage(true)).InvokeNavigation(false);
        }

        internal void OnCardInformationPicked(core2.CreditCardInformation cardInformation, bool flag, bool submitsToService)
        {
            // The limit callback is cached on first use. submitsToService is passed on to
            // CreditLimitPage.
            var action = CardLimitAction;
            if (action == null)
            {
                CardLimitAction = action = Instance.OnCardLimitPicked;
            }

            new CreditLimitPage(action, cardInformation, new CreditLimitView(), submitsToService).InvokeNavigation(false);
        }

        internal void OnCardLimitPicked(core2.CreditCardLimitPickedArgs args)
        {
            // The picked limit, card information and dppAccepted all go to the end-date page.
            new EndDatePage(args.cardInformations, args.limit, new EndDateView(), args.dppAccepted).InvokeNavigation(false);
        }
    }

    private sealed class InvokeFromContextHandler
    {
        /// <summary>
        /// Binds a router and a context so InvokeFromContext can be handed on as a parameterless
        /// action.
        /// </summary>
        public AppRouter owner;

        public InvocationContext context;

        internal void Invoke()
        {
            this.owner.InvokeFromContext(context);
        }
    }

    private sealed class ContextRecoveryHandler
    {
        public InvocationContext context;

        public AppRouter owner;

        /// <summary>
        /// The context is re-invoked only when present, when it carries a mode, and while the rotator is open.
        /// That is checked again afterwards because the invocation can change it. The rotator is
        /// closed only when no process is left pending.
        /// </summary>
        internal void Invoke()
        {
            if (null == context)
            {
                return;
            }

            if (context.HasMode() == false)
            {
                return;
            }

            if (!owner.IsRotatorOpen)
            {
                return;
            }

            owner.InvokeFromContext(context);
            if (!owner.IsRotatorOpen)
            {
                return;
            }

            // The invocation may have stacked pending processes. The rotator is closed only when
            // none are left.
            if (owner.pendingProcesses.Count == 0)
            {
                owner.GetRotator().Close();
            }
        }
    }

    private sealed class RacineStatusHandler
    {
        public AppRouter owner;

        /// <summary>
        /// Runs after the chain is stopped, when Stop is the racine callback.
        /// </summary>
        public Action onStop;

        public Action onDone;

        public Action<InvocationContext> racineCallback;

        internal void CheckStatus(InvocationContext context)
        {
            // When no racine callback was set, Stop is cached and used, so an active racine then
            // stops the chain modally and runs onStop. The check goes through the static
            // navigator.
            core2.smobile.Navigator.CheckRacineStatus(context, this.racineCallback ?? (this.racineCallback = this.Stop));
        }

        internal void Stop(InvocationContext context)
        {
            owner.StopChain(true, onStop);
        }

        internal void Done(InvocationContext context)
        {
            // A missing onDone is skipped, so Done does nothing without one.
            var callback = onDone;
            if (callback == null)
            {
                return;
            }

            callback();
        }
    }

    private sealed partial class PaymentChainState
    {
        /// <summary>
        /// Root of the transfer chain. CommunicationPaymentState reads this source three links up
        /// to hand it to PaymentController.
        /// </summary>
        public core2.InvokationSource source;

        internal bool OnAccountPicked(core2.AccountPickedArgs args)
        {
            // Only the first picked account goes to the beneficiary input. A new state keeps the
            // full pick and this root.
            return new BeneficiaryInputModal(
                new core2.BeneficiaryInputParams(core2.DestinationAccountModeEnum.DEST_MODE_NORMAL, args.accounts[0]),
                new BeneficiaryPaymentState {accountPicked = args, chainState = this}.OnBeneficiaryPicked, new BasicInfoPage(true)).InvokeNavigation(false);
        }
    }

    private sealed class BeneficiaryPaymentState
    {
        public core2.AccountPickedArgs accountPicked;

        public PaymentChainState chainState;

        internal bool OnBeneficiaryPicked(core2.BeneficiaryAccountPickedArgs args)
        {
            // The amount modal's callback gets a new state that holds this link and the
            // beneficiary pick.
            return new AmountInputModal(new AmountPickState
                {
                    parentState = this,
                    beneficiary = args
                }.OnAmountPicked, false, new DialogPageBase(true, true))
                .InvokeNavigation(false);
        }
    }

    private sealed partial class AmountPickState
    {
        public core2.BeneficiaryAccountPickedArgs beneficiary;

        public BeneficiaryPaymentState parentState;

        internal bool OnAmountPicked(core2.AmountPickedArgs args)
        {
            // The communication input opens modally on a two-field page, and its callback captures
            // the picked amount.
            return new CommunicationInputModal(new core2.CommunicationInputParams(beneficiary.beneficiary, null, false),
                new CommunicationPaymentState {amount = args, parentState = this}.OnCommunicationPicked, new TwoFieldCommunicationPage(false)).InvokeNavigation(true);
        }
    }

    private sealed class CommunicationPaymentState
    {
        public core2.AmountPickedArgs amount;

        public AmountPickState parentState;

        internal bool OnCommunicationPicked(core2.CommunicationPickedArgs args)
        {
            // Everything is read back through the chain: the account from two links up, the
            // beneficiary from the parent, the amount here and the source from the root. The
            // controller opens through InvokeBack(true).
            return new PaymentController(new core2.PaymentData
            {
                account = this.parentState.parentState.accountPicked.accounts[0],
                beneficiary = this.parentState.beneficiary.beneficiary,
                amount = amount.amount,
                communication = args.communication,
                newDefaultCommunication = args.updateDefaultCommunication
            }, this.parentState.parentState.chainState.source)
                .InvokeBack(true);
        }
    }

    private sealed class PackageSubscriptionState
    {
        public core2.ProductOrderData order;

        internal bool OnPackagePicked(core2.PackagePickedArgs args)
        {
            // The package fields are written into the order created by the currency callback,
            // before card picking opens.
            order.selectedPackage = args.selectedPackage;
            order.selectedPackageCodePromo = args.codePromo;
            order.selectedPackageName = args.selectedPackageName;

            // This card callback is shared through SharedDelegates, and it opens a summary built
            // without this order.
            var filter = SharedDelegates.CardFilter;
            if (filter == null)
            {
                filter = SharedDelegates.Instance.OnPackageCardPicked;
                SharedDelegates.CardFilter = filter;
            }

            return new ProductCardPage(3, order, filter, new ProductCardView(), false).InvokeNavigation(false);
        }
    }

    private sealed partial class AccountSubscriptionState
    {
        public core2.ProductOrderData order;

        /// <summary>
        /// Cached on the first package pick and reused by later picks on this instance.
        /// </summary>
        public Func<core2.CardPickedArgs, bool> cardFilter;

        /// <summary>
        /// Cached on the first account pick, so repeated picks reuse the same delegate.
        /// </summary>
        public Func<core2.PackagePickedArgs, bool> packageFilter;

        internal bool OnAccountPicked(core2.AccountFinSitPickedArgs args)
        {
            // Each step writes into the same order object, so the summary at the end sees the
            // account, currency, package and card-step values together.
            order.selectedAccount = args.selectedAccount;
            order.selectedCurrency = args.selectedAcccountCurrency;
            order.selectedAccountPackage = args.selectedAccountPackage;

            var filter = packageFilter ?? (packageFilter = this.OnPackagePicked);

            return new PackageSelectionPage(2, order, filter, new PackageSelectionView()).InvokeNavigation(false);
        }

        internal bool OnPackagePicked(core2.PackagePickedArgs args)
        {
            order.selectedPackage = args.selectedPackage;
            order.selectedPackageCodePromo = args.codePromo;
            order.selectedPackageName = args.selectedPackageName;

            return new ProductCardPage(3, order, cardFilter ?? (cardFilter = this.OnCardPicked), new ProductCardView(), false).InvokeNavigation(false);
        }

        internal bool OnCardPicked(core2.CardPickedArgs args)
        {
            // With the default currency the summary gets null instead of the order. Any other
            // currency, or none, passes the filled order.
            if (order.selectedCurrency != null && order.selectedCurrency.Equals(core2.Amount.defaultCurrencyApp))
            {
                return new OrderSummaryPage(4, null, new OrderSummaryView()).InvokeNavigation(false);
            }

            return new OrderSummaryPage(4, order, new OrderSummaryView()).InvokeNavigation(false);
        }
    }

    private sealed class PackageSubscriptionProcessState
    {
        public core2.ProductOrderData order;

        public Func<core2.CardPickedArgs, bool> cardFilter;

        internal bool OnPackagePicked(core2.PackagePickedArgs args)
        {
            // The package and promo code go into the order. The card picker then opens with 2 and
            // the summary with 3.
            order.selectedPackage = args.selectedPackage;
            order.selectedPackageCodePromo = args.codePromo;

            var filter = cardFilter ?? (cardFilter = this.OnCardPicked);

            return new ProductCardPage(2, order, filter, new ProductCardView(), false).InvokeNavigation(false);
        }

        internal bool OnCardPicked(core2.CardPickedArgs args)
        {
            return new OrderSummaryPage(3, order, new OrderSummaryView()).InvokeNavigation(false);
        }
    }

    private sealed class SavingAccountState
    {
        public core2.ProductOrderData order;

        internal bool OnAccountPicked(core2.Account account)
        {
            // Only the account's ID is stored, then the summary opens with the order.
            order.selectedAccount = account.id;

            return new OrderSummaryPage(2, order, new OrderSummaryView()).InvokeNavigation(false);
        }
    }

    private sealed class CreditCardState
    {
        public core2.ProductOrderData order;

        internal bool OnCardPicked(core2.CardPickedArgs args)
        {
            return new OrderSummaryPage(3, order, new OrderSummaryView()).InvokeNavigation(false);
        }
    }

    private sealed class RoboPaymentState
    {
        public core2.RoboPaymentData payment;

        public core2.Amount initialCapital;

        public core2.Amount orpeInvestment;

        public Action onDone;

        internal bool OnAmountPicked(core2.AmountPickedArgs args)
        {
            // The picked amount is written into payment.amount.value before the step opens through
            // InvokeBack(true).
            payment.amount.value = args.amount;

            return new RoboPaymentStep(payment, initialCapital, orpeInvestment, onDone).InvokeBack(true);
        }
    }

    private sealed class OrpeInvestState
    {
        public core2.Orpe orpe;

        public bool isSpecific;

        internal bool OnAmountPicked(core2.AmountPickedArgs args)
        {
            // The nested initializer sets amount.value on the CurrentOrpe the host already holds,
            // rather than replacing CurrentOrpe.
            return new OrpeScreenHost(orpe, false, isSpecific) {CurrentOrpe = {amount = {value = args.amount}}}.InvokeBack(true);
        }
    }

    private sealed class BeneficiaryInvestState
    {
        public core2.AccountPickedArgs account;

        internal bool OnBeneficiaryPicked(core2.BeneficiaryAccountPickedArgs args)
        {
            // Standing-order chain started by OnDebitAccountPicked: beneficiary, amount,
            // communication, periodicity, then ChainHostScreen.
            return new AmountInputModal(new BeneficiaryAmountState
                {
                    parentState = this,
                    beneficiary = args
                }.OnAmountPicked, false, new OptionsMenuDialog(true))
                .InvokeNavigation(false);
        }
    }

    private sealed partial class BeneficiaryAmountState
    {
        public core2.BeneficiaryAccountPickedArgs beneficiary;

        public BeneficiaryInvestState parentState;

        internal bool OnAmountPicked(core2.AmountPickedArgs args)
        {
            // The communication input opens modally on a three-field page, and its callback keeps
            // the amount.
            return new CommunicationInputModal(new core2.CommunicationInputParams(beneficiary.beneficiary, null, false),
                new AmountCommunicationState {amount = args, parentState = this}.OnCommunicationPicked, new ThreeFieldCommunicationPage(false)).InvokeNavigation(true);
        }
    }

    private sealed class AmountCommunicationState
    {
        public core2.AmountPickedArgs amount;

        public BeneficiaryAmountState parentState;

        internal bool OnCommunicationPicked(core2.CommunicationPickedArgs args)
        {
            // The periodicity picker starts on today's date and opens through InvokeHome, not as a
            // navigation push.
            return new PeriodicityPicker(new core2.PeriodicityInputParams {begin = DateTime.Today},
                new PeriodicityState {communication = args, parentState = this}.OnPeriodicityChanged, new MonthDialog()).InvokeHome();
        }
    }

    private sealed class PeriodicityState
    {
        public core2.CommunicationPickedArgs communication;

        public AmountCommunicationState parentState;

        internal void OnPeriodicityChanged(core2.PeriodicityChangedArgs args)
        {
            // The standing order is built from every link: the account three parents up, the
            // beneficiary two up, the amount one up, the communication here and the periodicity
            // from args.
            var orpe = new core2.Orpe
            {
                orderingCustomerAccount = this.parentState.parentState.parentState.account.accounts[0],
                beneficiary = this.parentState.parentState.beneficiary.beneficiary,
                amount = new core2.Amount(this.parentState.amount.amount, this.parentState.amount.currency),
                communication = communication.communication,
                newDefaultCommunication = communication.updateDefaultCommunication,
                periodicity = args.periodicity,
                periodicityByMonths = args.periodicityByMonths,
                firstMaturityDate = args.firstMaturityDate,
                lastMaturityDate = args.lastMaturityDate == default(DateTime)
                    ? default(DateTime?)
                    : new DateTime?(args.lastMaturityDate)
            };

            // The new order opens through InvokeBack(true).
            new ChainHostScreen(orpe, false).InvokeBack(true);
        }
    }

    private sealed class QuantityState
    {
        public SecurityOrder quantityProvider;

        public bool navigationBackward;

        public bool useBackButtonOnly;

        public Func<BasePresenter> nextProcess;

        public Action<core2.QuantityPickedArgs> onQuantityPicked;

        internal BasePresenter CreatePicker()
        {
            // Uses the supplied callback if there is one, and otherwise caches this state's own
            // OnQuantityPicked.
            return new QuantityPickerDialog(quantityProvider, this.onQuantityPicked ?? (this.onQuantityPicked = this.OnQuantityPicked), true);
        }

        internal void OnQuantityPicked(core2.QuantityPickedArgs args)
        {
            // SetQuantity returns a string. When it equals one fixed marker the order ticket
            // opens. Any other returned string is shown as feedback on the static navigator's top
            // screen.
            var message = quantityProvider.SetQuantity(args.quantity);
            if (message == "ATOM_20ecd995234940c09e17e45220d97d8e")
            {
                OrderTicketModel.Create(quantityProvider, navigationBackward, useBackButtonOnly).InvokeBack(false);

                return;
            }

            core2.smobile.Navigator.Peek().ShowFeedback(false, message, null, true);
        }

        internal void RunNext()
        {
            // nextProcess must be set. Its presenter is pushed non-modally.
            this.nextProcess().InvokeNavigation(false);
        }
    }

    private sealed class SimpleProcessHolder
    {
        public SecurityOrder provider;

        public bool navigationBackward;

        public bool useBackButtonOnly;

        public Func<BasePresenter> nextProcess;

        internal BasePresenter Create()
        {
            // Creates the order ticket directly, without any quantity step.
            return OrderTicketModel.Create(provider, navigationBackward, this.useBackButtonOnly);
        }

        internal void RunNext()
        {
            this.nextProcess().InvokeNavigation(false);
        }
    }

    private sealed partial class RoboQuestionnaireState
    {
        /// <summary>
        /// Each step creates the next screen with a callback cached in its own field on first use,
        /// so repeated visits reuse the same delegates.
        /// </summary>
        public core2.RoboQuestionnaireState state;

        public core2.ID portfolioId;

        public string iban;

        public AppRouter router;

        public core2.InvokationSource source;

        public Func<core2.RoboQuestionnaireArgs, bool> callbackT;

        public Func<core2.RoboQuestionnaireArgs, bool> finishCallback;

        public Func<core2.RoboQuestionnaireArgs, bool> mifidChapterStepCallback;

        public Func<core2.RoboQuestionnaireArgs, bool> professionalInfoStepCallback;

        public Func<core2.RoboQuestionnaireArgs, bool> expStepCallback;

        public Func<core2.RoboQuestionnaireArgs, bool> sitfinStepCallback;

        public Func<core2.RoboQuestionnaireArgs, bool> finSitStepCallback;

        internal bool OpenFirstQuestionnaireStep()
        {
            return new FirstQuestionnaireStep(state, portfolioId, iban, this.finSitStepCallback ?? (this.finSitStepCallback = this.OpenFinSitStep),
                    new RoboQuestionnaireHost(true))
                .InvokeNavigation(false);
        }

        internal bool OpenFinSitStep(core2.RoboQuestionnaireArgs args)
        {
            var questionnaire = args.questionnaire;

            // The FinSit and experience steps open with InvokeNavigation(true). The other steps
            // open with the stored source through InvokeWithSource.
            return new SpeedInvestFinSitStep(questionnaire, this.sitfinStepCallback ?? (this.sitfinStepCallback = this.OpenSitfinQuestionnaireStep), new AnimatedRedirectScreen()).InvokeNavigation(true);
        }

        internal bool OpenSitfinQuestionnaireStep(core2.RoboQuestionnaireArgs args)
        {
            var questionnaire = args.questionnaire;

            // iban and the questionnaire state are passed to this step and to the mifid step.
            return new SitfinQuestionnaireStep(questionnaire, iban, state, this.expStepCallback ?? (this.expStepCallback = this.OpenExpStep),
                    new RoboQuestionnaireHost(true))
                .InvokeWithSource(source, false);
        }

        internal bool OpenExpStep(core2.RoboQuestionnaireArgs args)
        {
            var questionnaire = args.questionnaire;

            return new SpeedInvestExpStep(questionnaire, this.professionalInfoStepCallback ?? (this.professionalInfoStepCallback = this.OpenProfessionalInfoStep), new AnimatedRedirectScreen()).InvokeNavigation(true);
        }

        internal bool OpenProfessionalInfoStep(core2.RoboQuestionnaireArgs args)
        {
            var questionnaire = args.questionnaire;

            return new ProfessionalInfoStep(questionnaire, this.mifidChapterStepCallback ?? (this.mifidChapterStepCallback = this.OpenMifidChapterStep), new ProfessionalInfoView()).InvokeWithSource(source, false);
        }

        internal bool OpenMifidChapterStep(core2.RoboQuestionnaireArgs args)
        {
            var questionnaire = args.questionnaire;

            return new MifidChapterStep(questionnaire, iban, state, this.finishCallback ?? (this.finishCallback = this.FinishQuestionnaire),
                    new RoboQuestionnaireHost(true))
                .InvokeWithSource(source, false);
        }

        /// <summary>
        /// In mifid state the questionnaire ends here by stopping the chain without a final page.
        /// Every other state goes on to the performance history screen.
        /// </summary>
        internal bool FinishQuestionnaire(core2.RoboQuestionnaireArgs args)
        {
            // In mifid state the router is needed here to stop the chain, so a state built without
            // one would fail at this point.
            if (state == core2.RoboQuestionnaireState.mifid)
            {
                router.StopChain(false, null);

                return true;
            }

            return new RoboInvestPerformanceHistoryScreen(true).InvokeWithSource(source, false);
        }
    }

    private sealed class ChainRedirectState
    {
        public AppRouter router;

        public BasePresenter process;

        internal void Redirect()
        {
            // Redirect clears the stack through RedirectTo, which builds a new ChainRedirectState
            // and calls Invoke on it.
            router.RedirectTo(process);
        }

        internal void Invoke()
        {
            process.InvokeBack(false);
        }
    }

    private sealed class AtPathState
    {
        public AppRouter router;

        public string path;

        internal void Open(string value)
        {
            // The error text from the failed intent is ignored, and the stored path is used as the
            // app identifier.
            router.OpenAppStoreFor(this.path);
        }
    }

    private sealed class NamePickState
    {
        public core2.Account account;

        public core2.Account[] accounts;

        internal bool OnNamePicked(core2.NamePickedArgs args)
        {
            // Each pick creates the next state with a parent link, so the final amount step can
            // reach the name and the accounts.
            return new ImagePickerScreen(new ImagePickState
            {
                parentState = this,
                namePicked = args
            }.OnImagePicked, new ImagePickerView(true)).InvokeNavigation(false);
        }
    }

    private sealed partial class ImagePickState
    {
        public core2.NamePickedArgs namePicked;

        public NamePickState parentState;

        internal bool OnImagePicked(core2.ImagePickedArgs args)
        {
            return new CategoryPickerScreen(new CategoryPickState {parentState = this, imagePicked = args}.OnCategoryPicked, new CategoryPickerView(true))
                .InvokeNavigation(false);
        }
    }

    private sealed class CategoryPickState
    {
        public core2.ImagePickedArgs imagePicked;

        public ImagePickState parentState;

        internal bool OnCategoryPicked(core2.CategoryPickedArgs args)
        {
            // The amount picker's callback builds the goal from all the earlier picks.
            return new AmountPicker2(new CategoryAmountState
            {
                parentState = this,
                categoryPicked = args
            }.OnAmountPicked, true, true, new AmountSelectionPage(true)).InvokeNavigation(false);
        }
    }

    private sealed partial class CategoryAmountState
    {
        public core2.CategoryPickedArgs categoryPicked;

        public CategoryPickState parentState;

        /// <summary>
        /// The goal is built from every step of the chain; the editor's simulation then sets up
        /// its standing order, which opens the goal's payment flow.
        /// </summary>
        internal bool OnAmountPicked(core2.AmountPickedArgs args)
        {
            // naming is the ImagePickState two links up. Its namePicked gives the name, and its
            // parent gives the account and the accounts.
            var naming = this.parentState.parentState;
            var goal = new core2.PFMSavingGoal
            {
                name = naming.namePicked.name,
                category = categoryPicked.category,
                image = categoryPicked.image,
                goalAmount = new core2.Amount(args.amount, args.currency),
                linkedSavingsAccount = naming.parentState.account
            };
            // The editor's callback goes through the static ActivityRouter rather than this
            // instance, and builds the payment process with isNew true.
            return new SavingGoalEditorScreen(
                pArgs => lu.telvevel.snetmobile.smobile.ActivityRouter.CreateSavingGoalProcess(goal, pArgs.orpe, naming.parentState.accounts, true).InvokeNavigation(false),
                goal, false, new SimulationView()).InvokeNavigation(false);
        }
    }

    private sealed class SavingGoalPaymentState
    {
        public core2.PFMSavingGoalPaymentData paymentData;

        public Action onDone;

        internal bool OnAccountPicked(core2.AccountPickedArgs args)
        {
            // The summary step is told the payment data's direction, and the amount callback keeps
            // the account pick.
            return new AmountInputModal(new SavingGoalAccountState
            {
                parentState = this,
                accountPicked = args
            }.OnAmountPicked, false, new PaymentSummaryStep(true, this.paymentData.savingGoalPaymentDirection)).InvokeNavigation(false);
        }
    }

    private sealed partial class SavingGoalAccountState
    {
        public core2.AccountPickedArgs accountPicked;

        public SavingGoalPaymentState parentState;

        internal bool OnAmountPicked(core2.AmountPickedArgs args)
        {
            // The account and amount are written into the caller's paymentData object before the
            // controller opens with the original onDone.
            var data = this.parentState.paymentData;
            data.account = accountPicked.accounts[0];
            data.amount = new core2.Amount(args.amount, args.currency);
            return new SavingGoalPaymentController(data, this.parentState.onDone).InvokeNavigation(false);
        }
    }

    private sealed class SavingGoalAmountState
    {
        public PaymentFlow process;

        internal bool OnAmountPicked(core2.AmountPickedArgs args)
        {
            // The amount replaces CurrentOrpe.amount on the flow object itself, and the flow then
            // opens through InvokeBack(false).
            process.CurrentOrpe.amount = new core2.Amount(args.amount, args.currency);

            return this.process.InvokeBack(false);
        }
    }

    private sealed class DomiciliationState
    {
        public AppRouter router;

        public core2.LinkedBankingMobilityDocumentEnum documentType;

        public bool isModal;

        internal void Open()
        {
            // Builds the chain with the direct_access source and invokes it through the callback
            // form with the same modal flag.
            this.router.BuildDomiciliationChain(this.documentType, core2.InvokationSource.direct_access, this.isModal).InvokeWithCallback(this.isModal, null);
        }
    }

    private sealed class FeatureEventState
    {
        public AppRouter router;

        public IFeatureNotice eventArgs;

        public FeatureTipView coordinatorHandle;

        internal void Show()
        {
            // When no contextual flow may open, the handler is told the feature was ignored and
            // nothing is pushed.
            if (!router.CanOpenContextualFlow())
            {
                eventArgs.OnFeatureIgnored();

                return;
            }

            if (this.eventArgs.EventType == typeof(StartedEvent))
            {
                // For a StartedEvent, IsPendingRestore is true only around the PushContextual
                // call. While it is set, ConsumeTouchDown and ConsumeTouchUp refuse input.
                router.IsPendingRestore = true;
            }

            router.PushContextual(coordinatorHandle, router.MainFragment);

            if (this.eventArgs.EventType != typeof(StartedEvent))
            {
                return;
            }

            router.IsPendingRestore = false;
        }
    }

    private sealed class PopupState
    {
        public AppRouter router;

        public IEventPanel popup;

        internal void Show()
        {
            if (!router.CanOpenContextualFlow())
            {
                popup.OnDismiss();

                return;
            }

            // The panel view is built only after the contextual check has passed, and a null view
            // dismisses the popup.
            var panelView = router.CreateEventPanel(popup);
            if (null == panelView)
            {
                popup.OnDismiss();

                return;
            }

            panelView.Show();
        }
    }

    private sealed class CancelPopupState
    {
        public AppRouter router;

        public IPopupActions popup;

        internal void Show()
        {
            // On refusal the popup's cancel callback runs instead of showing anything.
            if (!router.CanShowPopup())
            {
                popup.OnCanceled();

                return;
            }

            // GetActiveContextualVC may return null when the top is not a ScreenBase, and the
            // popup is shown on whatever it returns.
            router.GetActiveContextualVC().ShowInformativePopup(popup.Popup);
        }
    }

    private sealed class AuthState
    {
        public AppRouter router;

        public Action onSuccess;

        internal void Authenticate()
        {
            // Starts the PIN login with the Startup source, then clears IsPendingRestore.
            router.ShowPinLogin(this.onSuccess, core2.AuthenticationSource.Startup);
            router.IsPendingRestore = false;
        }
    }

    private sealed class AuthorizeState
    {
        public AppRouter router;

        public Action onDone;

        internal void OnSucceeded(InvocationContext context)
        {
            // Recovery of the original context runs before onDone, and onDone must be non-null.
            router.AuthorizeProcessSucceeded(context);
            onDone.Invoke();
        }

        internal void OnFailed(InvocationContext context)
        {
            // On failure the chain is stopped modally through the static navigator, then onDone
            // runs.
            core2.smobile.Navigator.StopChain(true, null);
            onDone.Invoke();
        }
    }

    private sealed class ReauthState
    {
        public InvocationContext context;

        public bool isModal;

        internal void Open()
        {
            // The CGO acceptance page opens through InvokeBack with the stored modal flag and
            // context.
            new CgoAcceptancePage(context, new QuestionnaireWebFragment()).InvokeBack(this.isModal);
        }
    }

    private sealed class DomiciliationPickState
    {
        public bool isModal;

        public core2.LinkedBankingMobilityDocumentEnum documentType;

        /// <summary>
        /// Cached by DomiciliationCreditState on the first creditor pick, and pointing at
        /// OnTransferConfirmed.
        /// </summary>
        public Func<core2.TransferDomiciliationArgs, bool> transferCallback;

        internal bool OnSourceAccountPicked(core2.AccountPickedArgs args)
        {
            // Only the first picked source account is kept, in a new state linked to this one.
            return new SingleAccountPicker2(new DomiciliationAccountState
                {
                    parentState = this,
                    account = args.accounts[0]
                }.OnTargetAccountPicked, null, new SecondStep(true))
                .InvokeNavigation(isModal);
        }

        internal bool OnTransferConfirmed(core2.TransferDomiciliationArgs args)
        {
            // The confirmation shows the labels of both accounts and the transferred elements,
            // opening through InvokeBack.
            return new CreditorChangeScreen(args.sourceAccount.label, args.destinationAccount.label, args.elements, new ConfirmationPage()).InvokeBack(isModal);
        }
    }

    private sealed class DomiciliationAccountState
    {
        public core2.Account account;

        public DomiciliationPickState parentState;

        internal bool OnTargetAccountPicked(core2.AccountPickedArgs args)
        {
            // The target account is stored, and the creditor picker gets the document type and
            // modal flag from the root state.
            return new CreditorPickerScreen(new DomiciliationCreditState
                {
                    parentState = this,
                    account = args.accounts[0]
                }.OnCreditorsPicked, null, parentState.documentType,
                    new CreditorPickerView(true))
                .InvokeNavigation(parentState.isModal);
        }
    }

    private sealed class DomiciliationCreditState
    {
        public core2.Account account;

        public DomiciliationAccountState parentState;

        internal bool OnCreditorsPicked(core2.CreditInfoListPickedArgs args)
        {
            // Two links up is DomiciliationPickState. Its transfer callback is cached there on
            // first use.
            var callback = this.parentState.parentState.transferCallback ?? (this.parentState.parentState.transferCallback = this.parentState.parentState.OnTransferConfirmed);

            // The source account comes from the parent and the target from this state. The page
            // opens through InvokeBack with the root's modal flag.
            return new TransferDomiciliationPage(callback, this.parentState.account, account, args.elements, parentState.parentState.documentType, core2.InvokationSource.direct_access,
                    new TransferDomiciliationView(true))
                .InvokeBack(this.parentState.parentState.isModal);
        }
    }

    private sealed class PayconiqAmountState
    {
        public ShareContentModel amount;

        public bool isModal;

        internal bool OnAmountPicked(AmountSummary summary)
        {
            // The request screen opens with the stored modal flag.
            return new PaymentRequestScreen(amount, summary, new TransferPage()).InvokeNavigation(this.isModal);
        }
    }

    private sealed class PaymentTypeState
    {
        public core2.PaymentType paymentType;

        public double maxAmount;

        public bool isModal;

        public Func<BankTransferDraft, bool> callback;

        internal bool OnPaymentDraft(BankTransferDraft draft)
        {
            // The draft opens the P2P payment with this state's modal flag.
            return new PayconiqP2PPayment(draft, new TransferPage()).InvokeNavigation(this.isModal);
        }
    }

    private sealed class PayconiqRequestState
    {
        public ShareContentModel amount;

        public PaymentTypeState parentState;

        internal bool OnAmountPicked(AmountSummary summary)
        {
            // The parent's draft callback is cached on the first pick, so the parent's
            // OnPaymentDraft runs with the parent's modal flag.
            return new PayconiqP2PInitiation(amount, summary, this.parentState.callback ?? (this.parentState.callback = this.parentState.OnPaymentDraft), new AccountEntryScreen()).InvokeNavigation(this.parentState.isModal);
        }
    }

    private sealed class PayconiqLinkState
    {
        public ShareContentModel amount;

        public string paymentLink;

        public string shortLink;

        public core2.IdentifyCreditor creditor;

        public string label;

        public string reference;

        public bool isModal;

        internal bool OnAmountPicked(AmountSummary summary)
        {
            // The payment always opens non-modally. isModal is passed to the payment as an
            // argument, along with the fields stored by OpenPayconiqScanOverview.
            return new PayconiqScanPayment(amount, summary, this.paymentLink, this.shortLink, this.creditor, this.label, this.reference, this.isModal, new TransferPage()).InvokeNavigation(false);
        }
    }
}
