using System;

internal partial class FlexibleSpaceController : FlexibleSpaceBase
{
	private readonly IFlexibleSpaceListener _listener;

	/// <summary>
	/// The base receives the listener's flexible space height when constructed; a later change of
	/// that height is not seen.
	/// </summary>
	public FlexibleSpaceController(IFlexibleSpaceListener listener) : base(listener.FlexibleSpaceHeight, 0, null, false)
	{
		_listener = listener;
		// Progress is computed through GetProgress for each scroll offset given.
		ProgressProvider = new Func<int, float>(GetProgress);
	}

	public enum ProgressState
	{
		Start,
		Middle,
		End
	}

	public interface IFlexibleSpaceListener
	{
		int FlexibleSpaceHeight { get; }

		void OnProgressChanged(ProgressState state, int alpha);
	}
}
