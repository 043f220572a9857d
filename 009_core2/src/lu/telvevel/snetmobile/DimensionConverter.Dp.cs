using Android.App;

/// <summary>
/// Sizes given in density-independent pixels, turned into pixels at the display's density.
/// </summary>
internal static partial class DimensionConverter
{
    public static int DpToPx(this int dp) => DpToPx((float)dp);

    public static int DpToPx(this float dp) => (int)(dp * Application.Context.Resources.DisplayMetrics.Density + 0.5f);
}
