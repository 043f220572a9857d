using Android.Views;

/// <summary>
/// Encapsulates a <see cref="lu.telvevel.snetmobile.SToolbar"/> visibility change.
/// </summary>
internal class ToolbarVisibilityEvent : core2.Event
{
	/// <summary>
	/// Indicates whether or not the action to make this visibility change should be triggered.
	/// </summary>
	public bool VisibilityActed;

	/// <summary>
	/// Indicates the current visibility state of the SToolbar.
	/// </summary>
	public bool CurrentVisibility;

	/// <summary>
	/// Indicates the next visibility state of the SToolbar, <i>if the visibility change was acted</i>.
	/// </summary>
	public bool VisibilityDone;
}

/// <summary>
/// Encapsulates a <see cref="lu.telvevel.snetmobile.SToolbar"/> title widget visibility change.
/// </summary>
internal class ToolbarToggleEvent : core2.Event
{
	/// <summary>
	/// Determines whether or not the title should be made visible.
	/// </summary>
	public bool TitleVisible;

	/// <summary>
	/// Set only through the constructors; false unless passed explicitly.
	/// </summary>
	public bool QueryShadows;

	/// <summary>
	/// Initializes a new instance of the <see cref="ToolbarToggleEvent"/> class.
	/// </summary>
	/// <param name="titleVisible">The title visibility.</param>
	public ToolbarToggleEvent(bool titleVisible)
	{
		// Calls that pass only the title visibility bind to this overload, which leaves
		// QueryShadows false.
		TitleVisible = titleVisible;
		QueryShadows = false;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="ToolbarToggleEvent"/> class.
	/// </summary>
	/// <param name="titleVisible">The title visibility.</param>
	/// <param name="queryShadows">The shadows flag.</param>
	public ToolbarToggleEvent(bool titleVisible, bool queryShadows = false)
	{
		TitleVisible = titleVisible;
		QueryShadows = queryShadows;
	}
}
