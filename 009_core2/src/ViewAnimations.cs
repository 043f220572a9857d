/// <summary>
/// Starts a collapse animation on a view, 300 ms by default.
/// </summary>
static class ViewAnimations
{
	static void Collapse(Android.Views.View view, int duration = 300)
	{
		CollapseAnimation animation = new CollapseAnimation(view)
		{
			Duration = duration
		};
		view.StartAnimation(animation);
	}
}
