/*
 * Tints one layer of a ProgressBar's progress drawable, which is assumed to be a LayerDrawable
 * holding those layer ids: the progress layer with SrcIn, the background layer with SrcAtop.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

internal static class ProgressBarExtensions
{
	public static void TintProgressForeground(this ProgressBar progressBar, Color color)
	{
		((LayerDrawable)progressBar.ProgressDrawable).FindDrawableByLayerId(Android.Resource.Id.Progress).SetColorFilter(color, PorterDuff.Mode.SrcIn);
	}

	public static void TintProgressBackground(this ProgressBar progressBar, Color color)
	{
		((LayerDrawable)progressBar.ProgressDrawable).FindDrawableByLayerId(Android.Resource.Id.Background).SetColorFilter(color, PorterDuff.Mode.SrcAtop);
	}
}
