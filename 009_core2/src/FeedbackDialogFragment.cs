using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using lu.telvevel.snetmobile;
using core2;
using View = Android.Views.View;

/// <summary>
/// Parent class of all SDialogs fragments.
/// </summary>
abstract partial class FeedbackDialogFragment : Android.Support.V4.App.DialogFragment
{
	protected Dialog ContentDialog;
	private bool isDismissed;
	private string title;
	private string subtitle;
	private bool isSticky;
	private GravityFlags gravity;
	private bool isSuppressed;
	private int showCount;

	protected GravityAttribute placement;

	///ANDROID FIELDS

	//MainView
	protected RelativeLayout QuickInvestPanel;
	protected RelativeLayout ContentPanel;
	protected RelativeLayout ActionsPanel;
	protected View ContentView;
	protected ScrollView ScrollContainer;

	//Content Switcher 
	protected ViewSwitcher StateSwitcher;

	//Header
	protected TextView TitleText;
	protected ImageView IconImage;

	//Banner
	protected TextView MessageText;

	// ---------------------------------------------
	// PROPERTIES

	/// <summary>
	/// True once the dialog has been dismissed.
	/// </summary>
	public bool IsDismissed
	{
		get
		{
		    return isDismissed;
		}
		private set
		{
		    isDismissed=value;
		}
	}

    /// <summary>
    /// Changes the title, also on the dialog already shown.
    /// </summary>
    internal void SetTitle(string pTitle)
    {
        Title = pTitle;
        if (TitleText != null)
            TitleText.Text = pTitle;
    }

    public string Title
	{
		get
		{
		    return title;
		}
        protected set
		{
		    title=value;
		}
	}

    public string Subtitle
	{
		get
		{
		    return subtitle;
		}
        protected set
		{
		    subtitle=value;
		}
	}

    public bool IsSticky
	{
		get
		{
		    return isSticky;
		}
	    protected set
		{
		    isSticky=value;
		}
	}

    /// <summary>
    /// This sets up the gravity property (where the dialog should be
    /// placed on the screen).
    /// </summary>
    public GravityFlags Gravity
    {
		get
		{
		    return gravity;
		}
        protected set
		{
		    gravity=value;
		}
	}

    public bool IsSuppressed
	{
		get
		{
		    return isSuppressed;
		}
	    set
		{
		    isSuppressed=value;
		}
	}

	public bool IsActive
	{
		get
		{
			// Active means the dialog has been shown and not dismissed since.
			return this.showCount != 0;
		}
	}

    // ---------------------------------------------
    // CONSTRUCTORS

	public FeedbackDialogFragment(string title, bool isSticky = false)
	{
	    this.Title = title ;
	    this.IsSticky = isSticky ;
	}

	// ---------------------------------------------
	// LISTENERS

	public override void Show(Android.Support.V4.App.FragmentManager manager, string tag)
    {
        // Attributes are read after the base Show queues the transaction, so placement is resolved
        // once the dialog is scheduled.
        base.Show(manager, tag);
        this.showCount++;
        this.GetAttrs();
	}

    public void ShowAndCommit(Android.Support.V4.App.FragmentManager manager, string tag)
    {
        // Here placement is read before the transaction is built, unlike Show, which reads it
        // after.
        this.GetAttrs();
        this.showCount++;
        Android.Support.V4.App.FragmentTransaction transaction = manager.BeginTransaction();
        transaction.Add(this, tag);
        // Committing while allowing state loss lets the dialog be added after the host saved its
        // state, at the cost of the transaction being lost on restore.
        transaction.CommitAllowingStateLoss();
    }

    public override void OnDismiss(Android.Content.IDialogInterface dialog)
    {
        // The flag is set before the base call so code reacting to the dismissal already sees
        // IsDismissed as true.
        this.IsDismissed = true;
        this.showCount = 0;
        base.OnDismiss(dialog);
    }

    // ---------------------------------------------
    // FRAME MANAGEMENT

	internal virtual void OpenContextualView(ScreenFragment frag) { }

	internal virtual void CloseContextualView() { }

    // ---------------------------------------------
    // FEEDBACK FUNCTIONS

    public void ShowFeedback(bool pSuccess, string pText, Action pCB, bool pSticky)
    {
        // Every feedback helper builds its dialog through DialogFactory and shows it at once with
        // c(), passing true as the fifth argument.
        DialogFactory.CreateAlert(pSuccess, pText, pCB, pSticky, true).Show();
    }

    public void ShowFeedbackChain(bool pSuccess, IMessageIterator pHandler, Action pCB, bool pSticky)
    {
        DialogFactory.CreateCustom(pSuccess, pHandler, pCB, pSticky, true).Show();
    }

    public void ShowFeedbackImage(bool pSuccess, core2.SImages pImg, string pText, Action pCB = null, bool pSticky = false)
    {
        DialogFactory.CreateWithImages(pSuccess, pText, pCB, pSticky, true, pImg).Show();
    }

    public void ShowPrompt(string pText, Action pOkCB, Action pKoCB)
    {
        DialogFactory.CreateConfirm(pText, pOkCB, pKoCB, true).Show();
    }

    public void ShowPrompt(string pText, string confirmNo, string confirmYes, Action pOkCB, Action pKoCB)
    {
        DialogFactory.CreateYesNo(pText, confirmNo, confirmYes, pOkCB, pKoCB, true).Show();
    }

    public void ShowFeedbackAction(bool pSuccess, string pText, string pBtnText, Action pCB, Action pButtonCB, bool Sticky)
    {
        // pButtonCB and Sticky are accepted but not passed on; only pCB reaches the factory.
        DialogFactory.CreateOptions(pSuccess, pText, pBtnText, pCB, true).Show();
    }

    public void ShowPromptChain(IConfirmationDialog pHandler)
    {
        DialogFactory.CreateForDomiciliation(pHandler, true).Show();
    }

    // ---------------------------------------------
    // INFORMATIVE POPUP FUNCTIONS

    /// <summary>
    /// To show an informative popup.
    /// </summary>
    public void ShowInformativePopup(IBannerContent pInfos) { }
    public void ShowInfoBox(IInfoDialog pInfos) {}
    public void DismissInfoBox(){}

    // ---------------------------------------------
    // CONTENT & VIEW MANAGEMENT

	/// <summary>
	/// To change dynamically the dialog banner (and mAll/mNone/mError displayed).
	/// Those informations are actually displayed in a ViewSwitcher. (displaying
	/// the 2nd child of the viewSwitcher will display the error view and its
	/// relative informations). This function is meant to control in a very simple
	/// matter which information we'll want to show the customer. This function
	/// also triggers the change of display.
	/// </summary>
	public void SetSwitcherState(bool showError, bool showBanner)
    {
        // Before the views are created the switcher is null, so the call is ignored.
        if (null == this.StateSwitcher)
			return;
		this.StateSwitcher.Visibility = ViewStates.Visible;
		// Error wins over banner: when both flags are true, child 1 is shown.
		if (showError)
		{
			this.StateSwitcher.DisplayedChild = 1;
			return;
		}
		if (showBanner)
		{
			this.StateSwitcher.DisplayedChild = 0;
			return;
		}
        // With neither flag the switcher is hidden and keeps its last displayed child, so a later
        // call with a flag must also restore visibility.
        this.StateSwitcher.Visibility = ViewStates.Gone;
	}

	/// <summary>
	/// To update the banner text.
	/// </summary>
	public void SetMessage(string text)
    {
		// Null until the view exists; calls made earlier are dropped, not stored.
		if (null != this.MessageText)
			this.MessageText.Text = text;
	}

	/// <summary>
	/// Captures the dialog and a panel so the refresh can run later, for example from a posted
	/// action.
	/// </summary>
	private sealed class RefreshClosure
    {
		public FeedbackDialogFragment Owner;
		public RelativeLayout Panel;

		public void Run()
        {
            this.Owner.RefreshPanel(this.Panel);
        }
	}

    private void RefreshPanel(RelativeLayout panel)
    {
        panel.RequestLayout();
    }

    /// <summary>
    /// Reads where the dialog goes on the screen from its placement attribute.
    /// </summary>
    private void GetAttrs()
    {
        this.placement = this.GetPlacementAttribute();
        this.Gravity = this.placement.Value;
    }

    /// <summary>
    /// The dialog's frame, built with the dialog so that subclasses can place its panels: the main
    /// panel holds the content panel, whose scroll container takes the content, the actions panel
    /// and the state switcher.
    /// </summary>
    private FrameLayout frame;

    public override Dialog OnCreateDialog(Bundle savedInstanceState)
    {
        this.ContentDialog = base.OnCreateDialog(savedInstanceState);
        this.ContentDialog.SetCancelable(!this.IsSticky);
        this.frame = new FrameLayout(this.Activity);
        this.QuickInvestPanel = new RelativeLayout(this.Activity);
        this.frame.AddView(this.QuickInvestPanel, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        this.ContentPanel = new RelativeLayout(this.Activity);
        this.QuickInvestPanel.AddView(this.ContentPanel, new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        this.ScrollContainer = new ScrollView(this.Activity);
        this.ContentPanel.AddView(this.ScrollContainer, new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        this.ActionsPanel = new RelativeLayout(this.Activity);
        this.QuickInvestPanel.AddView(this.ActionsPanel, new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
        this.StateSwitcher = new ViewSwitcher(this.Activity, null);
        this.QuickInvestPanel.AddView(this.StateSwitcher, new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
        this.ContentDialog.SetContentView(this.frame);
        return this.ContentDialog;
    }

    /// <summary>
    /// The dialog shows its title above the content the subclass builds, in its scroll container;
    /// the subtitle is the switcher's banner.
    /// </summary>
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        LinearLayout root = new LinearLayout(this.Activity) { Orientation = Orientation.Vertical };
        this.TitleText = new TextView(this.Activity) { Text = this.Title };
        this.MessageText = new TextView(this.Activity) { Text = this.Subtitle };
        root.AddView(this.TitleText);
        this.StateSwitcher.AddView(this.MessageText);
        this.ContentView = this.InitContentView(root);
        if (this.ContentView != null && this.ContentView.Parent == null)
            root.AddView(this.ContentView);
        this.MenuButton = new Button(this.Activity) { Id = Resource.Id.dialog_menu_button, Enabled = this.menuEnabled };
        this.MenuButton.Click += this.OnMenuSelected;
        root.AddView(this.MenuButton);
        this.ScrollContainer.AddView(root);
        return this.frame;
    }

    private bool menuEnabled = true;

    protected Button MenuButton { get; private set; }

    /// <summary>
    /// May be called before the view exists; the button takes the state when it is built.
    /// </summary>
    protected void SetMenuEnabled(bool pEnabled)
    {
        this.menuEnabled = pEnabled;
        if (this.MenuButton != null)
            this.MenuButton.Enabled = pEnabled;
    }

    // ---------------------------------------------
    // ACTIONS' FEEDBACK

    /// <summary>
    /// Used when some actions are executed in the dialog.
    /// </summary>
    public virtual void OnMenuSelected(object sender, EventArgs e)
    {
    }

    // ---------------------------------------------
    // DIALOG CUSTOMIZATION

    /// <summary>
    /// This method allows to get back a custom annotation on the dialog itself.
    /// This annotation gives info on where the dialog should be placed on the
    /// screen (bottom, center, top etc.).
    /// If no annotation is found, then the dialog will remain at the center.
    /// </summary>
    private GravityAttribute GetPlacementAttribute()
    {
        object[] array = this.GetType().GetCustomAttributes(typeof(GravityAttribute), true);
		// Attribute lookup includes inherited ones; with none found the dialog defaults to
		// centered.
		if (array == null || array.Length == 0)
		{
            return new GravityAttribute(GravityFlags.Center);
        }
		// Only the first attribute is used when several apply.
		return array[0] as GravityAttribute;
    }

    /// <summary>
    /// If feedback screen is shown, then it should be displayed over the
    /// whole screen, but we should hide the lower part of the dialog (which would
    /// be weird).
    /// </summary>
    internal void HideContent()
    {
        // ContentView must already be inflated; calling this before the view exists throws.
        this.ContentView.Visibility = ViewStates.Gone;

    }

    /// <summary>
    /// Resets the default visibility of the contextual view
    /// </summary>
    internal void ShowContent()
    {
        this.ContentView.Visibility = ViewStates.Visible;
    }

    /// <summary>
    /// Abstract function meant to initiate the fragment content.
    /// </summary>
    protected abstract View InitContentView(ViewGroup childRoot);

}
