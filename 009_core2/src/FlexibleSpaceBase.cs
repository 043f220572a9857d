using System;

/// <summary>
/// A space of fixed height above a scrolling list, collapsed as the list scrolls; the subclass
/// turns each scroll offset into a progress from 0 to 1 through ProgressProvider.
/// </summary>
internal abstract class FlexibleSpaceBase
{
	private readonly int spaceHeight;

	private readonly int minHeight;

	private readonly Android.Views.View space;

	private readonly bool reversed;

	protected Func<int, float> ProgressProvider { get; set; }

	protected FlexibleSpaceBase(int pSpaceHeight, int pMinHeight, Android.Views.View pSpace, bool pReversed)
	{
		spaceHeight = pSpaceHeight;
		minHeight = pMinHeight;
		space = pSpace;
		reversed = pReversed;
	}

	/// <summary>
	/// The space keeps the height the scroll leaves of it, never less than its minimum; reversed, it
	/// grows instead.
	/// </summary>
	public void OnScrolled(int pScrollY)
	{
		float progress = ProgressProvider(pScrollY);
		if (space?.LayoutParameters == null)
			return;
		float shown = reversed ? progress : 1f - progress;
		space.LayoutParameters.Height = Math.Max(minHeight, (int)(spaceHeight * shown));
		space.RequestLayout();
	}
}
