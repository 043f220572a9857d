/// <summary>
/// Shrinks a view's height from its measured height toward zero over the animation, then makes it
/// invisible on the last frame.
/// </summary>
class CollapseAnimation : Android.Views.Animations.Animation
{
	Android.Views.View view;
	private readonly int initialHeight;
	public CollapseAnimation(Android.Views.View view)
	{
		this.view = view;
		// The height is captured here, so the view must be measured first; e.g. 200 at t=0.25
		// gives 200-50=150.
		this.initialHeight = view.MeasuredHeight;
	}
	protected override void ApplyTransformation(float interpolatedTime, Android.Views.Animations.Transformation t)
	{
		if (interpolatedTime == 1f)
		{
			this.view.Visibility = Android.Views.ViewStates.Invisible;
			return;
		}
		this.view.LayoutParameters.Height = this.initialHeight - (int)(initialHeight * interpolatedTime);
		this.view.RequestLayout();
	}
	public override bool WillChangeBounds()
	{
		return true;
	}
}
