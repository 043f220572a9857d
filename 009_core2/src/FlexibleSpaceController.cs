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

	/// <summary>
	/// The share of the flexible space scrolled away, from 0 to 1; the listener hears the state and
	/// the matching alpha, from 0 to 255.
	/// </summary>
	private float GetProgress(int scrollY)
	{
		float progress = Math.Max(0f, Math.Min(1f, scrollY / (float)_listener.FlexibleSpaceHeight));
		ProgressState state = progress <= 0f ? ProgressState.Start : progress >= 1f ? ProgressState.End : ProgressState.Middle;
		_listener.OnProgressChanged(state, (int)(255 * progress));
		return progress;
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
