using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace lu.telvevel.snetmobile
{
    /// <summary>
    /// What DeviceInfo reads from the display: size, orientation, density and whether the screen
    /// counts as a phone's.
    /// </summary>
    internal sealed partial class DeviceInfo
    {
        private bool horizontal;

        private bool wide;

        /// <summary>
        /// Height of the visible window, stored by the activity once laid out.
        /// </summary>
        public static int CachedDensity;

        public DeviceInfo(core2.smobile mobile) : base(mobile)
        {
            densityDpi = Application.Context.Resources.DisplayMetrics.DensityDpi;
        }

        /// <summary>
        /// GetWidth reads screenWidth and GetHeight screenHeight, so those hold the pixel sizes.
        /// </summary>
        protected override void DetectDevice()
        {
            base.DetectDevice();
            var metrics = Application.Context.Resources.DisplayMetrics;
            screenWidth = metrics.WidthPixels;
            screenHeight = metrics.HeightPixels;
            horizontal = metrics.WidthPixels > metrics.HeightPixels;
            wide = IsWide(Application.Context);
            IsTablet = wide;
            Diagonal = Math.Sqrt(Math.Pow(metrics.WidthPixels, 2) + Math.Pow(metrics.HeightPixels, 2)) / metrics.DensityDpi;
        }

        public override int GetDensity()
        {
            return densityDpi;
        }

        public override bool IsUpside()
        {
            return false;
        }

        public override string GetDeviceLanguage()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }

        /// <summary>
        /// No scanner licence is installed here, so the scanner stays locked.
        /// </summary>
        public override bool IsScanbotLicenceValid()
        {
            return false;
        }

        /// <summary>
        /// A screen is wide (a tablet's) when its shorter side reaches WidthThreshold dp.
        /// </summary>
        private static bool IsWide(Context ctx)
        {
            var metrics = ctx.Resources.DisplayMetrics;
            return Math.Min(metrics.WidthPixels, metrics.HeightPixels) / metrics.Density >= WidthThreshold;
        }

        /// <summary>
        /// Phones are held in portrait; tablets turn with the device.
        /// </summary>
        public static ScreenOrientation GetOrientation(Context ctx)
        {
            return IsWide(ctx) ? ScreenOrientation.Unspecified : ScreenOrientation.Portrait;
        }

        /// <summary>
        /// Once started, a phone stays upright either way up; a tablet still turns freely.
        /// </summary>
        public static ScreenOrientation lockPhoneOrientationIfNeedToBe(Context ctx)
        {
            return IsWide(ctx) ? ScreenOrientation.Unspecified : ScreenOrientation.SensorPortrait;
        }
    }
}
