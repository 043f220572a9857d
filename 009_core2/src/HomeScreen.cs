/*
 * Runs the home screen in one of two modes: with the session's convention information, or
 * anonymous. Init picks the mode through HasSessionConvention. Convention mode also requests the
 * profile picture, and its success handler stores the picture on the event router and dispatches
 * ContinueRequestedEvent. The first focus dispatches StoppedEvent and builds the shortcut list,
 * whose ranks match the values HandleShortcut acts on. A self-rescheduling timer swipes the
 * dashboard until isSwiping is cleared or the af setting is on, and the static properties pick a
 * localized string-table entry from the current language.
 */
using core2;
using System;
using System.Collections.Generic;
using System.Text;

internal partial class HomeScreen : ScreenBase3<IDashboardView>, ISessionSwitcher, IScreen
{
	/// <summary>
	/// Compares the current language with two string-table entries and returns the entry paired
	/// with the match, falling back to a third entry for any other language. The other HelpUrlSet
	/// properties, the SimUrlSet properties and DisclaimerUrl follow the same pattern with their
	/// own entries. Each read looks the language up again.
	/// </summary>
	public static string HelpUrlSet1
	{
		get
		{
			string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
			if (language == StringTable.GetString(20439))
			{
				return StringTable.GetString(20441);
			}
			if (language == StringTable.GetString(20436))
			{
				return StringTable.GetString(19458);
			}
			return StringTable.GetString(19563);
		}
	}

	public static string HelpUrlSet2
	{
		get
		{
			string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
			if (language == StringTable.GetString(19532))
			{
				return StringTable.GetString(19542);
			}
			if (language == StringTable.GetString(19537))
			{
				return StringTable.GetString(19647);
			}
			return StringTable.GetString(19680);
		}
	}

	public static string HelpUrlSet3
	{
		get
		{
			string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
			if (language == StringTable.GetString(19657))
			{
				return StringTable.GetString(19667);
			}
			if (language == StringTable.GetString(19662))
			{
				return StringTable.GetString(19764);
			}
			return StringTable.GetString(19741);
		}
	}

	public static string HelpUrlSet4
	{
		get
		{
			string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
			if (language == StringTable.GetString(19782))
			{
				return StringTable.GetString(19784);
			}
			if (language == StringTable.GetString(19787))
			{
				return StringTable.GetString(19889);
			}
			return StringTable.GetString(19866);
		}
	}

	public static string HelpUrlSet5
	{
		get
		{
			string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
			if (language == StringTable.GetString(19907))
			{
				return StringTable.GetString(19909);
			}
			if (language == StringTable.GetString(19904))
			{
				return StringTable.GetString(18990);
			}
			return StringTable.GetString(18967);
		}
	}

	public static string SimUrlSet1
	{
		get
		{
			string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
			if (language == StringTable.GetString(19064))
			{
				return StringTable.GetString(19010);
			}
			if (language == StringTable.GetString(19069))
			{
				return StringTable.GetString(19108);
			}
			return StringTable.GetString(19086);
		}
	}

	public static string SimUrlSet2
	{
		get
		{
			string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
			if (language == StringTable.GetString(19184))
			{
				return StringTable.GetString(19194);
			}
			if (language == StringTable.GetString(19189))
			{
				return StringTable.GetString(19164);
			}
			return StringTable.GetString(19206);
		}
	}

	public static string SimUrlSet3
	{
		get
		{
			string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
			if (language == StringTable.GetString(19304))
			{
				return StringTable.GetString(19314);
			}
			if (language == StringTable.GetString(19309))
			{
				return StringTable.GetString(19285);
			}
			return StringTable.GetString(19384);
		}
	}

	public static string DisclaimerUrl
	{
		get
		{
			string language = core2.smobile.NumberFormatter.GetCurrentLanguage();
			if (language == StringTable.GetString(19427))
			{
				return StringTable.GetString(19429);
			}
			if (language == StringTable.GetString(19424))
			{
				return StringTable.GetString(18467);
			}
			return StringTable.GetString(18457);
		}
	}

	private const string HomeUrl1Fr = "https://www.bank.example/fr/mobilehome1";

	private const string HomeUrl1De = "https://www.bank.example/de/mobilehome1";

	private const string HomeUrl1En = "https://www.bank.example/en/mobilehome1";

	private const string HomeUrl2Fr = "https://www.bank.example/fr/mobilehome2";

	private const string HomeUrl2De = "https://www.bank.example/de/mobilehome2";

	private const string HomeUrl2En = "https://www.bank.example/en/mobilehome2";

	private const string HomeUrl4Fr = "https://www.bank.example/fr/mobilehome4";

	private const string HomeUrl4De = "https://www.bank.example/de/mobilehome4";

	private const string HomeUrl4En = "https://www.bank.example/en/mobilehome4";

	private const string HomeUrl3Fr = "https://www.bank.example/fr/mobilehome3";

	private const string HomeUrl3De = "https://www.bank.example/de/mobilehome3";

	private const string HomeUrl3En = "https://www.bank.example/en/mobilehome3";

	private const string HomeUrl5Fr = "https://www.bank.example/fr/mobilehome5";

	private const string HomeUrl5De = "https://www.bank.example/de/mobilehome5";

	private const string HomeUrl5En = "https://www.bank.example/en/mobilehome5";

	private const string SimUrl1Fr = "https://www.bank.example/fr/mobilesim1";

	private const string SimUrl1De = "https://www.bank.example/de/mobilesim1";

	private const string SimUrl1En = "https://www.bank.example/en/mobilesim1";

	private const string SimUrl2Fr = "https://www.bank.example/fr/mobilesim2";

	private const string SimUrl2De = "https://www.bank.example/de/mobilesim2";

	private const string SimUrl2En = "https://www.bank.example/en/mobilesim2";

	private const string SimUrl3Fr = "https://www.bank.example/mobilesim3FR";

	private const string SimUrl3De = "https://www.bank.example/mobilesim3DE";

	private const string SimUrl3En = "https://www.bank.example/mobilesim3EN";

	private const string DisclaimerUrlFr = "https://finance.bank.example/disclaimer.html?request_locale=fr";

	private const string DisclaimerUrlDe = "https://finance.bank.example/disclaimer.html?request_locale=de";

	private const string DisclaimerUrlEn = "https://finance.bank.example/disclaimer.html?request_locale=en";

	public const int ModeConvention = 1;

	public const int ModeAnonymous = 2;

	/// <summary>
	/// Null in anonymous mode; set by Init or SwitchToConvention and cleared by SwitchToAnonymous.
	/// </summary>
	private conventionInformation convention;

	/// <summary>
	/// Null until the first focus calls BuildShortcuts; each later BuildShortcuts call replaces it.
	/// </summary>
	public List<ColoredImageItem> Shortcuts;

	/// <summary>
	/// Checked by each SwipeTick; clearing it ends the tick chain at the next tick.
	/// </summary>
	private bool isSwiping;

	/// <summary>
	/// Limits OnFocus's first-focus work to one run per screen instance.
	/// </summary>
	private bool isFirstFocus = true;

	public HomeScreen(IViewPresenter presenter) : base(presenter)
	{
	}

	public override void Init()
	{
		base.Init();
		// HasSessionConvention has already checked each link of the comcore cache chain, so
		// ConventionInfo is read only when it is non-null.
		this.convention = ((this.HasSessionConvention() ? core2.smobile.comcore.cache.ConventionInfo : null));
		if (this.convention != null)
		{
			this.SwitchToConvention(this.convention);
			return;
		}
		this.SwitchToAnonymous();
	}

	/// <summary>
	/// Shows the signed-in convention and fetches its profile picture.
	/// </summary>
	public void SwitchToConvention(conventionInformation pCI)
	{
		this.convention = pCI;
		// The start delegate is cached on first use and shared by all HomeScreen instances.
		CreateServiceCall<wsCDUGetProfilePictureIn, wsCDUGetProfilePictureOut>().SetStartAction(HomeScreen.ProfilePictureCallbacks.LoadProfilePictureAction ?? (HomeScreen.ProfilePictureCallbacks.LoadProfilePictureAction = HomeScreen.ProfilePictureCallbacks.Instance.LoadProfilePicture)).SetSuccessHandler(this.OnProfilePictureLoaded).SetBusinessErrorsHandler(null).Run();
		// Marks the data loaded right away, without waiting for the picture to arrive.
		SetDataLoaded();
	}

	public void SwitchToAnonymous()
	{
		this.convention = null;
		SetDataLoaded();
	}

	public override void OnFocus()
	{
		base.OnFocus();
		// StoppedEvent and BuildShortcuts(false) run only on the first focus. Every focus then
		// clears the flag, so later focuses run only the base logic.
		if (this.isFirstFocus)
		{
			core2.smobile.DispatchEvent(new StoppedEvent());
			this.BuildShortcuts(false);
		}
		this.isFirstFocus = false;
	}

	/// <summary>
	/// Returns 0 in anonymous mode, or when the convention has no news information.
	/// </summary>
	public int GetUnreadNewsCount()
	{
		if (this.convention != null && this.convention.newsCenterConventionInformation != null)
		{
			return this.convention.newsCenterConventionInformation.unreadNews;
		}
		return 0;
	}

	/// <summary>
	/// Counts kinds of pending items, not their totals: 5 unread messages and 0 mandates give 1,
	/// and both positive give 2. Reads convention without a null check, so it needs convention
	/// mode; SwitchToAnonymous sets convention to null.
	/// </summary>
	public int CountPendingItemKinds()
	{
		int num = 0;
		if (this.convention.unreadMessages > 0)
		{
			num++;
		}
		if (this.convention.nbrMandateToBeValidated > 0)
		{
			num++;
		}
		return num;
	}

	/// <summary>
	/// Returns 1 when the cached flag is set and 0 otherwise, so the count never exceeds one.
	/// </summary>
	public int GetRoboNotificationCount()
	{
		return core2.smobile.comcore.cache.ShouldShowRoboNotification ? 1 : 0;
	}

	/// <summary>
	/// The &amp;&amp; chain and the ?. operator are evaluated in order. A missing event router, an
	/// inactive session, a missing comcore or a missing cache therefore yields false instead of
	/// throwing.
	/// </summary>
	public bool HasSessionConvention()
	{
		return core2.smobile.eventRouter != null && core2.smobile.eventRouter.IsSessionActive() && core2.smobile.comcore != null && (core2.smobile.comcore.cache?.ConventionInfo != null);
	}

	/// <summary>
	/// Blocks the view under action 1 before logging out. ShowLogoutFeedback, passed as the
	/// completion callback, unblocks that same action 1, so the two numbers must match.
	/// </summary>
	public void Logout()
	{
		this.View.BlockForAction(1);
		core2.smobile.eventRouter.Logout(new Action(this.ShowLogoutFeedback), true);
	}

	public void ShowLogoutFeedback()
	{
		this.View.UnblockForAction(1, true);
		this.View.ShowFeedback(true, TranslationExtensions.Translate(StringTable.GetString(18519), Dict.Main), null, false);
	}

	private void OnProfilePictureLoaded(wsCDUGetProfilePictureIn request, wsCDUGetProfilePictureOut response)
	{
		// The picture is written to the shared eventRouter.rawData before ContinueRequestedEvent
		// is dispatched, so it is already in place when the event goes out.
		core2.smobile.eventRouter.rawData = response.picture;
		core2.smobile.DispatchEvent(new ContinueRequestedEvent());
	}

	public void PromptLogoutIfNeeded()
	{
		// The prompt is shown only when Navigator.TryOpenOnBoardingFlow() is false. Cancel uses the shared no-op
		// action, so the prompt always has a non-null cancel action.
		if (!core2.smobile.Navigator.TryOpenOnBoardingFlow())
		{
			IDashboardView view = this.View;
			string text = TranslationExtensions.Translate(StringTable.GetString(18606), Dict.Main);
			// The delegate is bound to the Navigator object that is current at this point.
			Action confirmAction = new Action(core2.smobile.Navigator.OpenOnBoardingStep);
			Action cancelAction;
			if ((cancelAction = HomeScreen.ProfilePictureCallbacks.NoOpAction) == null)
			{
				cancelAction = (HomeScreen.ProfilePictureCallbacks.NoOpAction = new Action(HomeScreen.ProfilePictureCallbacks.Instance.DoNothing));
			}
			view.ShowPrompt(text, confirmAction, cancelAction);
		}
	}

	/// <summary>
	/// Starts a new list on every call. With de true, the list holds only the rank 2 entry.
	/// Otherwise it holds the rank 0 entry when onboarding is active, and stays empty when it is
	/// not. Ranks 0 and 2 match cases in HandleShortcut.
	/// </summary>
	public void BuildShortcuts(bool de)
	{
		this.Shortcuts = new List<ColoredImageItem>();
		if (de)
		{
			this.Shortcuts.Add(new ColoredImageItem
			{
                Image = SImages.ChevronDoubleRight,
                Name = MainPresentation.DashboardShortcutsTitle,
                Description = MainPresentation.DashboardShortcutsDescription,
                Rank = 2,
                Color = SColors.YellowTelvevel
            });
			return;
		}
		if (core2.smobile.onboardingActive)
		{
			this.Shortcuts.Add(new ColoredImageItem
			{
                Image = SImages.LogoBridalix,
                Name = MainPresentation.DashboardOOBTitle,
                Description = MainPresentation.DashboardOOBDescription,
                Rank = 0,
                Color = SColors.LightRedTelvevel
            });
		}
	}

	/// <summary>
	/// Value 0 goes to PromptLogoutIfNeeded; 2 logs and opens the shortcuts; 1 logs and opens the
	/// help center. Any other value does nothing.
	/// </summary>
	public void HandleShortcut(int shortcut)
	{
		switch (shortcut)
		{
		case 0:
			this.PromptLogoutIfNeeded();
			return;
		case 2:
			core2.smobile.NavigationDispatcher.LogAction(ActionEvent.ActionClickShortcutsDashboardShortcuts, null);
			core2.smobile.Navigator.OpenShortcuts(false);
			return;
		case 1:
			core2.smobile.NavigationDispatcher.LogAction(ActionEvent.ActionClickHelpCenterDashboardShortcuts, null);
			core2.smobile.Navigator.OpenHelpCenter(true);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Schedules SwipeTick after a delay of 4000. Each call starts its own chain of ticks, so two
	/// calls without StopSwipe in between give two swipes per interval.
	/// </summary>
	internal void StartSwipeTimer()
	{
		this.isSwiping = true;
		core2.smobile.ApiUrls.DelayedExecution(4000.0, new Action(this.SwipeTick));
	}

	private void SwipeTick()
	{
		// Returning here without rescheduling is what ends the loop once af is set or isSwiping is
		// false.
		if (core2.smobile.AppSettings.af || !this.isSwiping)
		{
			return;
		}
		this.View.SwipeDashboard();
		// Each tick swipes once and then schedules the next tick with the same delay.
		core2.smobile.ApiUrls.DelayedExecution(4000.0, new Action(this.SwipeTick));
	}

	/// <summary>
	/// A tick that is already scheduled still fires, but it returns without swiping or
	/// rescheduling.
	/// </summary>
	internal void StopSwipe()
	{
		this.isSwiping = false;
	}

	/// <summary>
	/// Logs no navigation event for this screen.
	/// </summary>
	protected override void CreateNavigationEvent()
	{
	}

	/// <summary>
	/// Same delegate cache as DashboardCallbacks: the static constructor makes Instance, and
	/// LoadProfilePictureAction and NoOpAction are filled on first use.
	/// </summary>
	[Serializable]
	private sealed class ProfilePictureCallbacks
	{
		public static Action<ServiceContext, comcore.comcoreResultHandler<wsCDUGetProfilePictureIn, wsCDUGetProfilePictureOut>> LoadProfilePictureAction;

		public static Action NoOpAction;

		public static readonly HomeScreen.ProfilePictureCallbacks Instance;

		public ProfilePictureCallbacks()
		{
		}

		static ProfilePictureCallbacks()
		{
			HomeScreen.ProfilePictureCallbacks.Instance = new HomeScreen.ProfilePictureCallbacks();
		}

		/// <summary>
		/// Requests the profile picture for the given session context; the result goes to handler.
		/// </summary>
		internal void LoadProfilePicture(ServiceContext context, comcore.comcoreResultHandler<wsCDUGetProfilePictureIn, wsCDUGetProfilePictureOut> handler)
		{
			core2.smobile.comcore.wsCDUGetProfilePicture(context, handler);
		}

		internal void DoNothing()
		{
		}
	}
}
