// Stand-in for Android.Util.DisplayMetrics (Android host, not available here): the host's screen, 1080 by 1920 pixels at 480 dpi.
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 3;

        public float ScaledDensity { get; set; } = 3;

        public int DensityDpi { get; set; } = 480;

        public int WidthPixels { get; set; } = Android.Views.Window.ScreenWidth;

        public int HeightPixels { get; set; } = Android.Views.Window.ScreenHeight;
    }
}
