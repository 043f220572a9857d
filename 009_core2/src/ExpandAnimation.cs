/// <summary>
/// Grows a view's height from zero to a given target height.
/// </summary>
class ExpandAnimation : Android.Views.Animations.Animation
{
	Android.Views.View view;
	private int targetHeight;
	public ExpandAnimation(Android.Views.View view, int targetHeight)
	{
		this.view = view;
		this.targetHeight = targetHeight;
	}
	protected override void ApplyTransformation(float interpolatedTime, Android.Views.Animations.Transformation t)
	{
		// The last frame sets the exact target because truncation could leave it short; e.g. 301
		// at t=0.5 gives 150.
		this.view.LayoutParameters.Height = ((interpolatedTime == 1f) ? this.targetHeight : ((int)(targetHeight * interpolatedTime)));
		this.view.RequestLayout();
	}
	public override bool WillChangeBounds()
	{
		return true;
	}
}
