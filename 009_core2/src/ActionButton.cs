sealed partial class ActionButton
{
	/// <summary>
	/// Marker for an unset value; every constructor starts the button with Index at this value, and
	/// the two-argument ones also leave ActionId at it.
	/// </summary>
	public const int NoValue = -1;
	private int index;
	private int actionId;
	private string text;
	private readonly System.Action callback;
	/// <summary>
	/// Changed only through SetBlocked and SetUnlocked; ScreenFragment keeps a button that is
	/// already locked when added out of its shown list.
	/// </summary>
	private bool isLocked;
	/// <summary>
	/// Sticky buttons are the ones a fragment locks while another button's action runs, and unlocks
	/// when that action ends.
	/// </summary>
	private bool isSticky;
	private Android.Widget.TextView textView;
	private Android.Content.Context context;
	private lu.telvevel.snetmobile.ActionView actionView;
	public int Index
	{
		get
		{
			return this.index;
		}
		set
		{
			this.index = value;
		}
	}
	public int ActionId
	{
		get
		{
			return this.actionId;
		}
		set
		{
			this.actionId = value;
		}
	}
	public string Text
	{
		get
		{
			return this.text;
		}
		set
		{
			this.text = value;
		}
	}
	public System.Action Callback
	{
		get
		{
			return this.callback;
		}
	}
	public bool IsLocked
	{
		get
		{
			return this.isLocked;
		}
		private set
		{
			this.isLocked = value;
		}
	}
	public bool IsSticky
	{
		get
		{
			return this.isSticky;
		}
		set
		{
			this.isSticky = value;
		}
	}
	public bool IsAnimating
	{
		get
		{
			// False until CreateView has built the action view; after that it follows whether that
			// view is running.
			return !(this.actionView == null) && this.actionView.IsRunning;
		}
	}
	public ActionButton(System.Action callback, string text) : this(callback, text, -1)
	{
	}
	public ActionButton(System.Action callback, string text, int actionId)
	{
		this.callback = callback;
		this.Text = text;
		this.ActionId = actionId;
		this.Index = NoValue;
	}
	public ActionButton(System.Action callback, int icon, string text) : this(callback, text, NoValue)
	{
	}
	/// <summary>
	/// Builds the button's view: its action view and, under it, its text; a press on either runs
	/// the callback.
	/// </summary>
	public Android.Views.View CreateView(Android.Content.Context pContext)
	{
		// The view references are kept so that later loading, lock and text changes reach the
		// built view; before this call those methods only update fields or do nothing.
		this.context = pContext;
		Android.Views.View view = Android.Views.LayoutInflater.From(this.context).Inflate(Resource.Layout.action_button_item, null, false);
		this.actionView = view.FindViewById<lu.telvevel.snetmobile.ActionView>(Resource.Id.actionLoader);
		this.textView = view.FindViewById<Android.Widget.TextView>(Resource.Id.actionTitle);
		// Text given to the constructor or to SetText earlier is applied here.
		this.textView.Text = this.Text;
		this.actionView.Click += HandleClick;
		this.textView.Click += HandleSecondaryClick;
		return view;
	}
	public void StartLoading()
	{
		this.actionView?.ShowLoading();
	}
	public void StopLoading()
	{
		this.actionView?.ShowActive();
	}
	/// <summary>
	/// The lock flag is recorded even with no view yet, but the inactive mode is only applied to a
	/// view that already exists.
	/// </summary>
	public void SetBlocked()
	{
		this.IsLocked = true;
		if (this.actionView != null)
		{
			this.actionView.ActionMode = lu.telvevel.snetmobile.ActionView.Mode.Inactive;
		}
	}
	public void SetUnlocked()
	{
		this.IsLocked = false;
		this.actionView?.ShowActive();
	}
	public void SetText(string value)
	{
		this.Text = value;
		if (this.textView != null)
		{
			this.textView.Text = this.Text;
		}
	}
	/// <summary>
	/// A press runs the callback only while the action view reports itself clickable.
	/// </summary>
	void HandleClick(object sender, System.EventArgs args)
	{
		if (this.actionView.IsClickable)
		{
			this.Callback();
		}
	}
	/// <summary>
	/// A press on the text checks the action view's clickability too, so both presses follow the
	/// same state.
	/// </summary>
	void HandleSecondaryClick(object sender, System.EventArgs args)
	{
		if (this.actionView.IsClickable)
		{
			this.Callback();
		}
	}
}
