using System;

/// <summary>
/// A space of fixed height above a scrolling list, collapsed as the list scrolls; the subclass
/// turns each scroll offset into a progress from 0 to 1 through ProgressProvider.
/// </summary>
internal abstract class FlexibleSpaceBase
{
	protected Func<int, float> ProgressProvider { get; set; }

	protected FlexibleSpaceBase(int pSpaceHeight, int pMinHeight, Android.Views.View pSpace, bool pReversed)
	{
	}
}
