/// <summary>
/// Base for screens that live inside a host screen which can lock swiping. ShowSearchResults
/// attaches the host and can adopt its controller; opening a contextual view blocks the host's
/// swipe and closing one unblocks it. The view and data lifecycle overrides do nothing.
/// </summary>
abstract class HostedControllerBase<THost> : ScreenBase where THost : ScreenBase, ISwipeLockable
{
	private string title;
	private bool isFlagged;
	private THost host;
	private bool isMarked;
	internal abstract void NotifyDataSetChanged();
	internal string Title
	{
		get
		{
			return this.title;
		}
		set
		{
			this.title = value;
		}
	}
	internal bool IsFlagged
	{
		get
		{
			return this.isFlagged;
		}
		set
		{
			this.isFlagged = value;
		}
	}
	protected THost Host
	{
		get
		{
			return this.host;
		}
		private set
		{
			this.host = value;
		}
	}
	/// <summary>
	/// Null until ShowSearchResults has supplied a host.
	/// </summary>
	protected override ScreenBase ContextualHost
	{
		get
		{
			return this.Host;
		}
	}
	internal bool IsMarked
	{
		get
		{
			return this.isMarked;
		}
		set
		{
			this.isMarked = value;
		}
	}
	internal HostedControllerBase(string title)
	{
		this.Title = title;
	}
	internal void ShowSearchResults(THost host, bool useHostController = true)
	{
		this.Host = host;
		// With false, the screen keeps whatever controller it already had.
		if (useHostController)
		{
			base.SetController(host.GetController());
		}
	}
	internal override void OpenContextualView(ScreenFragment frag, bool keepOptionMenu = false)
	{
		base.OpenContextualView(frag, keepOptionMenu);
		// Swipe is only blocked when the base call set IsContextualViewShown, so a contextual view that did not open
		// leaves swipe enabled.
		if (!base.IsContextualViewShown)
		{
			return;
		}
		ISwipeLockable lockable = this.Host;
		if (lockable == null)
		{
			return;
		}
		lockable.BlockSwipe();
	}
	internal override void CloseContextualView()
	{
		// Unblocking runs whenever a host is set, even if no contextual view was shown, and before
		// the base closes the view.
		ISwipeLockable lockable = this.Host;
		if (lockable != null)
		{
			lockable.UnblockSwipe();
		}
		base.CloseContextualView();
	}
	public override void SetDataLoaded()
	{
	}
	protected override void PrepareView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container)
	{
	}
	protected override void ManageView()
	{
	}
	protected override void ManageData()
	{
	}
}
