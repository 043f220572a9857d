using Android.Graphics;
using core2;

namespace lu.telvevel.snetmobile
{
	public static class SColorsUtils
	{
		/// <summary>
		/// Converts a shared SColors value to an Android Color. This relies on
		/// core2.SColorsUtils.RGB returning at least three channels in red, green, blue order.
		/// alpha runs from 0 to 255, with 255 fully opaque.
		/// </summary>
		public static Color ForAndroid(this SColors pColor, int alpha = 255)
		{
			int[] rgb = core2.SColorsUtils.RGB(pColor);
			return Color.Argb(alpha, rgb[0], rgb[1], rgb[2]);
		}

		/// <summary>
		/// A colour resource as the "#RRGGBB" text that HTML font tags take.
		/// </summary>
		public static string ToHtmlColor(int colorRes)
		{
			return "#" + (Android.Support.V4.Content.ContextCompat.GetColor(smobile.AppContext, colorRes) & 0xFFFFFF).ToString("X6");
		}
	}
}
