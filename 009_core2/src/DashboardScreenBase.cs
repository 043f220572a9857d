/*
 * Presenter for a dashboard screen that loads wsCDUDashBoard data when the convention info marks
 * it visible; otherwise it marks itself loaded without making a call. A loaded response is stored
 * through BindData, and the picture options are then rebuilt. Saving a revue and deleting the
 * profile picture each run a service call whose success handler updates shared state on
 * smobile.eventRouter and dispatches events. A LoanOverviewRefreshEvent only records a pending
 * action, which runs on the next OnFocus after the revue state is refreshed.
 */
using core2;
using System;
using System.Collections.Generic;

abstract partial class DashboardScreenBase : DataScreenBase<INifView, wsCDUDashBoardIn, wsCDUDashBoardOut>, ICduDashboardPresenter, IScreen, IRemoteWithSessionC, IDataBound, IInternetServiceBound, IWeakAuthentificationC {
	/// <summary>
	/// SaveRevueRequest and DeletePictureRequest hold the same values that SaveRevue and
	/// DeleteProfilePicture pass to Start.
	/// </summary>
	public const int SaveRevueRequest = 1;
	public const int DeletePictureRequest = 2;
	public const int ReloadRequest = 3;
	wsCDUDashBoardOut dashboardData;
	List<ListItem> items;
	List<string> pictureOptions;
	bool hasProfilePicture;
	RedirectionTarget redirectionTarget;
	/// <summary>
	/// Set by CatchEvent and run by OnFocus. ReloadDashboard clears it when it runs, and
	/// SetDataLoaded leaves it as it is.
	/// </summary>
	Action pendingAction;
	byte[] pictureBytes;

	public wsCDUDashBoardOut DashboardData {
		get {
			return dashboardData;
		}
		private set {
			dashboardData = value;
		}
	}

	public List<ListItem> Items {
		get {
			return items;
		}
		private set {
			items = value;
		}
	}

	public List<string> PictureOptions {
		get {
			return pictureOptions;
		}
		private set {
			pictureOptions = value;
		}
	}

	public bool HasProfilePicture {
		get {
			return hasProfilePicture;
		}
		private set {
			hasProfilePicture = value;
		}
	}

	public RedirectionTarget RedirectionTarget {
		get {
			return redirectionTarget;
		}
		private set {
			redirectionTarget = value;
		}
	}

	protected DashboardScreenBase(INifView vc) : base(vc) {
		// noop
	}

	protected DashboardScreenBase(INifView vc, RedirectionTarget target) : base(vc) {
		RedirectionTarget = target;
	}

	public override void Init() {
		base.Init();
		// Only a visible convention starts the dashboard call; otherwise the screen is marked
		// loaded while DashboardData stays unset.
		if (smobile.eventRouter.GetConventionInfo().cduConventionInformation.isVisible) {
			CreateServiceCall<wsCDUDashBoardIn, wsCDUDashBoardOut>()
				.SetStartAction(smobile.comcore.wsCDUDashBoard)
				.SetSuccessHandler(OnDashboardLoaded)
				.SetBusinessErrorsHandler(null)
				.Run();
		} else {
			SetDataLoaded();
		}
	}

	public override bool BindData(wsCDUDashBoardIn pRequest, wsCDUDashBoardOut pResponse) {
		DashboardData = pResponse;
		return true;
	}

	void OnDashboardLoaded(wsCDUDashBoardIn pRequest, wsCDUDashBoardOut pResponse) {
		// The response is stored before the options are rebuilt and the data is marked loaded, so
		// DashboardData is already set when SetDataLoaded runs.
		BindData(pRequest, pResponse);
		BuildPictureOptions();
		SetDataLoaded();
	}

	/// <summary>
	/// The photo kept for the session goes, and its listeners redraw without it.
	/// </summary>
	void OnProfilePictureDeleted(wsCDUDeleteProfilPictureIn pRequest, wsCDUDeleteProfilPictureOut pResponse) {
		smobile.eventRouter.rawData = null;
		smobile.DispatchEvent(new ContinueRequestedEvent());
	}

	void ReloadDashboard() {
		// Cleared first, so one LoanOverviewRefreshEvent leads to one reload and not to a reload
		// on every later focus.
		pendingAction = null;
		CreateServiceCall<wsCDUDashBoardIn, wsCDUDashBoardOut>()
			.SetStartAction(smobile.comcore.wsCDUDashBoard)
			.SetSuccessHandler(RePopulate)
			.SetBusinessErrorsHandler(null)
			.Start(0x3eb);
	}

	/// <summary>
	/// Rebuilds the picture options each time it is called. A third option is added and HasProfilePicture is
	/// set only while a profile picture is held (eventRouter.rawData).
	/// </summary>
	public void BuildPictureOptions() {
		HasProfilePicture = false;
		List<string> list = new List<string>();
		list.Add(TranslationExtensions.Translate("header_object", Dict.Main));
		list.Add(TranslationExtensions.Translate("cdu.revenu.headerTitle", Dict.Main));
		// The list is stored before the third option is added, so that Add extends PictureOptions
		// itself.
		PictureOptions = list;
		if (smobile.eventRouter.rawData != null) {
			PictureOptions.Add(TranslationExtensions.Translate("cdu.update.file.cta", Dict.Main));
			HasProfilePicture = true;
		}
	}

	void RefreshRevueState() {
		conventionInformation info = smobile.eventRouter.GetConventionInfo();
		// Missing convention info leaves cduInfo null, and the redirection target alone then
		// decides.
		CDUConventionInformation cduInfo = info == null ? null : info.cduConventionInformation;
		// && binds tighter than ||, so the revue is enabled for type FIRST_SALARY or
		// GENERAL_REVUE, or whenever RedirectionTarget is cdu_updateData. For example, type NONE
		// with target cdu_updateData still enables it.
		VC.EnableRevue(cduInfo != null && (cduInfo.type == CDUTypeSolliciationEnum.FIRST_SALARY || cduInfo.type == CDUTypeSolliciationEnum.GENERAL_REVUE) || RedirectionTarget == RedirectionTarget.cdu_updateData);
	}

	public void SaveRevue() {
		CreateServiceCall<wsCDUSaveRevueIn, wsCDUSaveRevueOut>()
			.SetStartAction(smobile.comcore.wsCDUSaveRevue)
			.SetSuccessHandler(OnRevueSaved)
			.SetBusinessErrorsHandler(null)
			.Start(1);
	}

	void OnRevueSaved(wsCDUSaveRevueIn request, wsCDUSaveRevueOut response) {
		conventionInformation info = smobile.eventRouter.GetConventionInfo();
		if (info != null && info.cduConventionInformation != null) {
			// Setting the type to NONE makes the next RefreshRevueState disable the revue, unless
			// the redirection target is cdu_updateData.
			info.cduConventionInformation.type = CDUTypeSolliciationEnum.NONE;
		}
		RefreshRevueState();
		smobile.DispatchEvent(new PersonalLoanStepEvent {
			Step = PersonalLoanStepEnum.LOANSIMULATION
		});
		// The state change and the event happen even without a view; only the feedback is skipped.
		if (VC == null) {
			return;
		}
		// Closing the feedback runs CloseFeedback, which decides how the screen is left.
		VC.ShowFeedback(true, TranslationExtensions.Translate("cdu.feedbackview", Dict.Main), CloseFeedback, true);
	}

	void CloseFeedback() {
		// From cdu_updateData the screen pops as it does for message_detail when CanRefresh
		// allows; otherwise the navigation chain is stopped. Any other source leaves navigation
		// unchanged.
		switch (base.Navigation.Source) {
			case InvokationSource.cdu_updateData:
				if (base.CanRefresh()) {
					goto case InvokationSource.message_detail;
				}
				smobile.Navigator.StopChain(CanReturn(), null);
				break;
			case InvokationSource.message_detail:
				smobile.Navigator.Pop(CanReturn());
				break;
		}
	}

	public void DeleteProfilePicture() {
		CreateServiceCall<wsCDUDeleteProfilPictureIn, wsCDUDeleteProfilPictureOut>()
			.SetStartAction(smobile.comcore.wsCDUDeleteProfilPicture)
			.SetSuccessHandler(OnProfilePictureDeleted)
			.SetBusinessErrorsHandler(null)
			.Start(2);
	}

	public override void CatchEvent(Event pE) {
		base.CatchEvent(pE);
		// Only LoanOverviewRefreshEvent is handled here; every other event goes to the base class
		// alone.
		if (!(pE is LoanOverviewRefreshEvent)) {
			return;
		}
		// The choice is made when the event arrives: a visible convention schedules a reload, and
		// otherwise the data is only marked loaded.
		if (smobile.eventRouter.GetConventionInfo().cduConventionInformation.isVisible) {
			pendingAction = ReloadDashboard;
		} else {
			pendingAction = SetDataLoaded;
		}
	}

	public override void OnFocus() {
		base.OnFocus();
		// The revue state is refreshed on every focus, before any pending action runs.
		if (pendingAction == null) {
			RefreshRevueState();
			return;
		}
		RefreshRevueState();
		// The action is read into a local before the call, and ReloadDashboard itself sets the
		// field to null.
		Action action = pendingAction;
		if (action == null) {
			return;
		}
		action();
	}

	protected override void CreateNavigationEvent() {
		// Logs the dashboard navigation under the source this screen was opened from.
		smobile.NavigationDispatcher.LogNavigationBySource(NavigationEvent.invokeCDUDashboard, base.Navigation.Source, null);
	}

	public abstract bool NavigateTo(int pItem);
}
