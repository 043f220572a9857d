[PrimaryLayoutAttribute(0, 0, 0, 0)]
[SecondaryLayoutAttribute(0, 0, 0, 0)]
abstract partial class ScreenFragment : Android.Support.V4.App.Fragment
{
	/// <summary>
	/// Set only through SetHost; HasHostController is true only when this host and its controller
	/// are both non-null.
	/// </summary>
	private ScreenBase hostScreen;
	private Android.Views.View contentView;
	/// <summary>
	/// Set by OnCloseClicked just before the close callback runs.
	/// </summary>
	private bool isClosedByButton;
	private bool isClosedByBack;
	protected int themeId;
	public System.Action CloseCallback;
	/// <summary>
	/// The panel last shown through ShowSheet; OnStop hides it if it is still open.
	/// </summary>
	protected SlidingOptionsPanel sheet;
	protected abstract int Layout { get; }
	protected virtual void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.View v)
	{
	}

	protected abstract void CreateNavigationEvent();
	public bool HasHostController
	{
		get
		{
			return !(this.HostScreen == null) && !(this.HostScreen.GetController() == null);
		}
	}
	public ScreenBase HostScreen
	{
		get
		{
			return this.hostScreen;
		}
		private set
		{
			this.hostScreen = value;
		}
	}
	protected Android.Views.View ContentView
	{
		get
		{
			return this.contentView;
		}
		set
		{
			this.contentView = value;
		}
	}
	public virtual bool HasScrollableContent
	{
		get
		{
			return false;
		}
	}
	public virtual bool DisplayedOverNavBar
	{
		get
		{
			return true;
		}
	}
	public bool IsClosedByButton
	{
		get
		{
			return this.isClosedByButton;
		}
		private set
		{
			this.isClosedByButton = value;
		}
	}
	public bool IsClosedByBack
	{
		get
		{
			return this.isClosedByBack;
		}
		set
		{
			this.isClosedByBack = value;
		}
	}
	/// <summary>
	/// Buttons that were unlocked when added, in add order; each one's Index is its position here,
	/// and only these are shown or found by action id.
	/// </summary>
	System.Collections.Generic.List<ActionButton> buttons = new System.Collections.Generic.List<ActionButton>();
	/// <summary>
	/// Buttons already locked when added; they get no Index, are never shown and are never found by
	/// action id.
	/// </summary>
	System.Collections.Generic.List<ActionButton> lockedButtons = new System.Collections.Generic.List<ActionButton>();
	/// <summary>
	/// Action id whose button is loading, or -1 for none; only one action is blocked at a time.
	/// </summary>
	int blockedAction = -1;
	protected ScreenFragment(System.Action closeCallback)
	{
		this.CloseCallback = closeCallback;
	}
	public void SetHost(ScreenBase host)
	{
		this.HostScreen = host;
	}
	/// <summary>
	/// Hides the soft keyboard using the focused view's window, or the root view's; does nothing
	/// before a view exists, and any failure is ignored.
	/// </summary>
	public virtual void OnClose()
	{
		if (base.View == null)
		{
			return;
		}
		try
		{
			Android.Views.View view = base.View.FindFocus();
			if (view == null)
			{
				view = base.View;
			}
			Android.Views.View view2 = view;
			((Android.Views.InputMethods.InputMethodManager)view2.Context.GetSystemService(Android.Content.Context.InputMethodService)).HideSoftInputFromWindow(view2.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
		}
		catch (System.Exception)
		{
		}
	}
	public override void OnStop()
	{
		if (this.sheet != null && this.sheet.IsOpen)
		{
			this.sheet.Hide();
			this.sheet = null;
		}
		base.OnStop();
	}
	/// <summary>
	/// With inherit false, only a layout attribute placed on the runtime subclass itself is read;
	/// if there is none, indexing the empty array throws.
	/// </summary>
	public ScreenLayoutAttribute HasChanges()
	{
		return base.GetType().GetCustomAttributes(core2.smobile.AppSettings.ac ? typeof(SecondaryLayoutAttribute) : typeof(PrimaryLayoutAttribute), false)[0] as ScreenLayoutAttribute;
	}
	/// <summary>
	/// Opened over its host as a contextual view, the fragment shows its content view.
	/// </summary>
	public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
	{
		return this.CreateContentView(inflater);
	}
	public Android.Views.View CreateContentView(Android.Views.LayoutInflater inflater)
	{
		Android.Views.View view = inflater.Inflate(this.Layout, null, false);
		this.ContentView = view;
		this.PrepareView(inflater, this.ContentView);
		// The buttons added so far are shown under the content.
		foreach (ActionButton button in this.buttons)
			(this.ContentView as Android.Views.ViewGroup)?.AddView(button.CreateView(inflater.Context));
		return this.ContentView;
	}
	public virtual void PrepareContentView(Android.Views.LayoutInflater inflater, Android.Views.View v)
	{
		this.PrepareView(inflater, v);
	}
	protected bool IsBlocked
	{
		get
		{
			return this.blockedAction != -1;
		}
	}
	/// <summary>
	/// Example: adding unlocked A then B gives indexes 0 and 1; a button blocked before adding goes
	/// to lockedButtons and keeps Index -1.
	/// </summary>
	protected void AddActionButton(ActionButton button)
	{
		if (button.IsLocked)
		{
			this.lockedButtons.Add(button);
			return;
		}
		this.buttons.Add(button);
		button.Index = this.buttons.Count - 1;
	}
	/// <summary>
	/// Ignored while another action is blocked or when no shown button has that id. Otherwise the
	/// button starts loading and the other sticky buttons are locked; e.g. with sticky 1 and 2 and
	/// plain 3, blocking 2 spins 2, locks 1 and leaves 3.
	/// </summary>
	public virtual void BlockForAction(int pAction)
	{
		if (this.blockedAction != -1)
		{
			return;
		}
		ActionButton button = this.FindActionButton(pAction);
		if (button == null)
		{
			return;
		}
		button.StartLoading();
		foreach (ActionButton other in this.buttons)
		{
			if (other.ActionId == pAction)
			{
				continue;
			}
			if (!other.IsSticky)
			{
				continue;
			}
			other.SetBlocked();
		}
		this.blockedAction = pAction;
	}
	/// <summary>
	/// Acts only for the action currently blocked: it stops that button's spinner, unlocks the
	/// other sticky buttons and clears the blocked id.
	/// </summary>
	public virtual void UnblockForAction(int pAction, bool pSuccess)
	{
		if (this.blockedAction != pAction)
		{
			return;
		}
		ActionButton button = this.FindActionButton(pAction);
		if (button == null)
		{
			return;
		}
		button.StopLoading();
		foreach (ActionButton other in this.buttons)
		{
			if (other.ActionId == pAction)
			{
				continue;
			}
			if (!other.IsSticky)
			{
				continue;
			}
			other.SetUnlocked();
		}
		this.blockedAction = -1;
	}
	private ActionButton FindActionButton(int pAction)
	{
		// Returns the first match, so when ids are duplicated the later buttons are never
		// affected.
		return this.buttons.Find(button => button.ActionId == pAction);
	}
	/// <summary>
	/// Stops spinners only; the blocked action id is left as it was.
	/// </summary>
	public void StopAnimatingButtons()
	{
		foreach (ActionButton button in this.buttons)
		{
			if (button.IsAnimating)
			{
				button.StopLoading();
			}
		}
	}
	public void EnableAction(int actionId)
	{
		ActionButton button = this.FindActionButton(actionId);
		if (button != null)
		{
			button.SetUnlocked();
		}
	}
	public void DisableAction(int actionId)
	{
		ActionButton button = this.FindActionButton(actionId);
		if (button != null)
		{
			button.SetBlocked();
		}
	}
	public void ShowInfoDialog(bool flag, string message, System.Action callback = null, bool option = false)
	{
		DialogFactory.CreateAlert(flag, message, callback, option, false).Show();
	}
	public void ShowConfirmDialog(string message, System.Action onConfirm, System.Action onCancel)
	{
		DialogFactory.CreateConfirm(message, onConfirm, onCancel, false).Show();
	}
	/// <summary>
	/// Only one panel is kept open: an open previous one is hidden before the new one is shown.
	/// </summary>
	public void ShowSheet(SlidingOptionsPanel panel)
	{
		if (this.sheet != null && this.sheet.IsOpen)
		{
			this.sheet.Hide();
		}
		this.sheet = panel;
		panel.Show();
	}
	void OnCloseClicked(object sender, System.EventArgs args)
	{
		this.IsClosedByButton = true;
		System.Action action = this.CloseCallback;
		if (action == null)
		{
			return;
		}
		action.Invoke();
	}
}
