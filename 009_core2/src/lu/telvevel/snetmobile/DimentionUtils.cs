/*
 * Converts a pixel length to scale-independent pixels using the display's scaled density.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Runtime;
using Android;
using Com.Bumptech.Glide;
using Android.Graphics.Drawables;
using core2;
using Android.Text;

namespace lu.telvevel.snetmobile
{
	public class DimentionUtils
	{
		public DimentionUtils()
		{
		}

		public static float converPixelsToSp(float px, Context context)
		{
			float scaledDensity = context.Resources.DisplayMetrics.ScaledDensity;
			// Dividing by the scaled density gives sp: 42 px at a scaled density of 3.0 gives 14.
			return px / scaledDensity;
		}
	}
}
