/*
 * Base for dashboard screens driven by a DashboardPresenter. PrepareView inflates the subclass's
 * Layout, then PrepareGoalsSection finds the views the layouts share, and ManageView hands the
 * in/out section to the subclass. Navigation to categories, saving goals and categorisation goes
 * through Page or core2.smobile.Navigator. The screen holds at most one account picker, in
 * accountsPicker. The Show methods open it with a pick callback, and that callback or a back press
 * closes and clears it. Enable and Disable pair a page reset or reload with showing or hiding the
 * overlay image.
 */
using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using core2;

internal abstract partial class PfmBaseScreen :SequentialPage<DashboardPresenter>,ISavingGoalView,IViewPresenter,IReloadable
{
	/// <summary>
	/// Resource id that PrepareView inflates; each concrete dashboard supplies its own layout.
	/// </summary>
	protected abstract int Layout { get; }

	protected override void ManageData () { }
	protected abstract void ManageInOutSection ();

	internal override bool HasNavigationBar { get { return true; } }
	/// <summary>
	/// Set by the first OpenCategory call; while it is true, later calls navigate nowhere.
	/// </summary>
	private bool isOpeningCategory;

	private Android.Views.View headerView;
	private Android.Views.View contentView;
	private Android.Views.View footerView;

	private ImageView overlayImage;
	private TextView titleText;
	private TextView subtitleText;
	private View emptyView;
	private GoalsListAdapter goalsAdapter;
	private ChoiceListPage messagePage;

	/// <summary>
	/// Subclasses can read the header, content and footer views, but only this class can assign
	/// them.
	/// </summary>
	protected View HeaderView {
		get {
			return this.headerView;
		}
		private set {
			this.headerView=value;
		}
	}
	protected View ContentView {
		get {
			return contentView;
		}
		private set {
			this.contentView=value;
		}
	}
	protected View FooterView {
		get {
			return footerView;
		}
		private set {
			this.footerView=value;
		}
	}

	protected PfmBaseScreen () {
	}

	protected override void PrepareView (LayoutInflater inflater,ViewGroup container) {
		// ScreenView must be set before PrepareGoalsSection runs, because every lookup there
		// searches it.
		ScreenView=inflater.Inflate(Layout,container,false);
		PrepareGoalsSection();
	}

	/// <summary>
	/// Finds the views shared by both dashboards; a layout without one of them leaves it null.
	/// The goals label opens the saving goals.
	/// </summary>
	protected virtual void PrepareGoalsSection () {
		overlayImage=ScreenView.FindViewById<ImageView>(Resource.Id.pfm_overlay);
		emptyView=ScreenView.FindViewById(Resource.Id.pfm_empty_view);
		View goals=ScreenView.FindViewById(Resource.Id.goalsTextView);
		if(goals != null)
			goals.Click+=OnGoalsClick;
	}

	protected override void ManageView () {
		ManageInOutSection();
	}

	/// <summary>
	/// When CloseAccountsPicker() returns true the back press is consumed and Enable runs instead
	/// of leaving the screen.
	/// </summary>
	internal override bool BackButtonWasPressed() {
		if(CloseAccountsPicker()) {
			Enable();
			return true;
		}
		return base.BackButtonWasPressed();
	}
	/// <summary>
	/// Opens the transactions of the category for the session clock's period; the guard stops a
	/// second tap from stacking a second page.
	/// </summary>
	public void OpenCategory (PFMCategoryEnum category) {
		if(!isOpeningCategory) {
			isOpeningCategory=true;
			new TransactionCategoryPage(new TransactionsListScreen(),category,SessionState.SessionClock,true).InvokeNavigation(false);
		}
	}
	void OnGoalsClick (object sender,EventArgs e) {
		// The setting only decides which page SavingGoalsScreen receives as its last argument; the
		// account lists are the same in both branches.
		if(core2.smobile.AppSettings.ac) {
			new SavingGoalsScreen(Page.DebitAccounts,Page.SavingGoalAccounts,new HeaderedPage()).InvokeNavigation(false);
			return;
		}
		new SavingGoalsScreen(Page.DebitAccounts,Page.SavingGoalAccounts,new TotalGoalsScreen()).InvokeNavigation(false);	
	}

	/// <summary>
	/// Makes the view with this id open the saving accounts, or a goal, through the presenter.
	/// </summary>
	void BindShortcut (int id) {
		ScreenView.FindViewById(id).Click+=OnSavingAccountsClick;
	}

	void OnCategorisationClick (object sender,EventArgs e) {
		core2.smobile.Navigator.OpenMovementCategorisation(Page.CanReturn());
	}

	/// <summary>
	/// Enable resets the page and shows the overlay; Disable reloads the page and hides it.
	/// </summary>
	public virtual void Enable () {
		Page.Reset();
		if(overlayImage != null)
			overlayImage.Visibility=ViewStates.Visible;
	}
	public virtual void Disable () {
		Page.DoReload();
		if(overlayImage != null)
			overlayImage.Visibility=ViewStates.Gone;
	}
	/// <summary>
	/// The picker is closed before navigating; with no account picked, FirstOrDefault passes null
	/// on.
	/// </summary>
	private void OnAlimentationAccountPicked (AccountPickedArgs args) {
		CloseAccountsPicker();
		OpenGoalAlimentation(args.accounts.FirstOrDefault());
	}
	private void OpenGoalAlimentation (Account paramAccount) {
		core2.smobile.Navigator.OpenPFMGoalsAlimentation(paramAccount);
	}
	/// <summary>
	/// Same flow as the alimentation pick, but it hands the account to goal creation instead.
	/// </summary>
	private void OnGoalAccountPicked (AccountPickedArgs args) {
		CloseAccountsPicker();
		Page.OpenSavingGoalCreation(args.accounts.FirstOrDefault());
	}
	void OnSavingGoalsClick (object sender,EventArgs e) {
		Page.OpenSavingGoals();
	}
	void OnSavingAccountsClick (object sender,EventArgs e) {
		Page.ShowSavingAccountsOrGoal();
	}
	public void ShowTransition () {
		messagePage.ApplySelection();
	}
	/// <summary>
	/// ShowTransition applies the selection made here, after the presenter has refreshed.
	/// </summary>
	public void ShowNextMessage () {
		// The message is selected before Page.PFM_Refresh(), so the selection uses the current stage.
		messagePage.SelectItem(Page.Stage);
		Page.PFM_Refresh();
	}
	public void UpdatePFMInformation () {
		// Without a message page there is nothing to fill, so the rotator items are ignored.
		if(messagePage == null)
			return;
		messagePage.SetItems(Page.RotatorItems);
	}

	/// <summary>
	/// Replaced by each Show call and cleared by CloseAccountsPicker, so a closed picker is never
	/// kept.
	/// </summary>
	private AccountPickerDialog3 accountsPicker;

	/// <summary>
	/// Closes the account picker; returns whether one was open.
	/// </summary>
	private bool CloseAccountsPicker() {
		// Clearing the field makes the next back press skip this branch and reach the base
		// handler.
		if(accountsPicker == null || !accountsPicker.IsOpen)
			return false;
		accountsPicker.Hide();
		accountsPicker=null;
		return true;
	}

	public void ShowSavingAccounts (Account[] accounts) {
		// Picking here leads to goal creation; ShowSavingAccountsForSave uses the same dialog but
		// leads to alimentation.
		accountsPicker=new AccountPickerDialog3(Activity,null,null,accounts,OnGoalAccountPicked);
		accountsPicker.Show();
	}

	public void ShowSavingAccountsForSave (Account[] savingGoalAccounts) {
		accountsPicker=new AccountPickerDialog3(Activity,null,null,savingGoalAccounts,OnAlimentationAccountPicked);
		accountsPicker.Show();
	}

	/// <summary>
	/// A goal without an id is a new one, saved on the beneficiary account.
	/// </summary>
	public void OpenSavingGoalCreation (Account beneficiary,Account[] debitAccounts) {
		core2.smobile.Navigator.OpenPFMGoalDetails(null,debitAccounts,new Account[] { beneficiary });
	}

	/// <summary>
	/// Only marks the data as loaded; overrides redraw their sections after calling it.
	/// </summary>
	public virtual void ReloadData (AccountOrigin origin) {
		SetDataLoaded();
	}

	/// <summary>
	/// The goals and category toggles drive the same empty view; overrides also hide their own
	/// related views.
	/// </summary>
	protected virtual void ToggleGoalsSectionEmptyState (bool pEnable) {
		if(emptyView != null)
			emptyView.Visibility=pEnable?ViewStates.Visible:ViewStates.Gone;
	}

	protected virtual void ToggleCatDeactivateEmptyState (bool pEnable) {
		if(emptyView != null)
			emptyView.Visibility=pEnable?ViewStates.Visible:ViewStates.Gone;
	}

	protected virtual void ShowInOutEmptyState () {
		if(emptyView != null)
			emptyView.Visibility=ViewStates.Visible;
	}

	/// <summary>
	/// Holds one static handler slot and one shared instance whose method opens a MailRequestFlow
	/// over a PfmOverviewPage.
	/// </summary>
	[Serializable]
	private sealed class PfmClickHandlers {
		public static EventHandler ClickHandler;
		public static readonly PfmClickHandlers Instance=new PfmClickHandlers();

		internal void OpenFirstSection (object sender,EventArgs e) {
			new MailRequestFlow(new PfmOverviewPage()).InvokeNavigation(false);
		}
	}
}
